/*
 * Describes a karma: a name, an introduction, the pet keys it covers, a type checked against
 * Enums.StarKarmaType, and a list of KarmaProp entries, each pairing a level with
 * EquipPropertyData items. Karma.Read reads every prop child as a KarmaProp, which reads its
 * karmadata children as EquipPropertyData, so reading descends two levels; Write emits the same
 * nesting through XmlMarshaller.Write.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.pet
{
    public class KarmaProp : XmlMarshaller
    {
        public int level = 0;
        public readonly List<xml.cfg.equip.EquipPropertyData> karmadata = new List<xml.cfg.equip.EquipPropertyData>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "level", level);
            XmlMarshaller.Write(_1, "karmadata", karmadata);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "level": level = XmlMarshaller.ReadInt(child); break;
                    case "karmadata": 
                        // Each child of karmadata becomes one EquipPropertyData appended in
                        // document order; the list is never cleared, so repeated karmadata
                        // elements or a second Read accumulate entries.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => karmadata.Add(XmlMarshaller.ReadObject<xml.cfg.equip.EquipPropertyData>(_3, typeof(xml.cfg.equip.EquipPropertyData).FullName)));
                        break;
                }
            }
        }
    }
    
    public class Karma : XmlMarshaller
    {
        public string karmaname = "";
        public string introduction = "";
        public readonly List<int> petkeys = new List<int>();
        public string carmatype = "NULL";
        public readonly List<KarmaProp> prop = new List<KarmaProp>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "karmaname", karmaname);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "petkeys", petkeys);
            XmlMarshaller.Write(_1, "carmatype", carmatype);
            // The check runs after carmatype is written, so when it throws, the elements up to
            // carmatype are already on the writer and prop is not written. The initial value
            // "NULL" passes only if Enums.StarKarmaType contains it.
            if (!Enums.StarKarmaType.Contains(carmatype)) throw new System.Exception("StarKarmaType.carmatype=" + carmatype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "prop", prop);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "karmaname": karmaname = XmlMarshaller.ReadString(child); break;
                    case "introduction": introduction = XmlMarshaller.ReadString(child); break;
                    case "petkeys": 
                        // Each child of petkeys is read as one int and appended, keeping document
                        // order and duplicates.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => petkeys.Add(XmlMarshaller.ReadInt(_3)));
                        break;
                    case "carmatype": carmatype = XmlMarshaller.ReadString(child); break;
                    case "prop": 
                        XmlMarshaller.GetChilds(child).ForEach(_3 => prop.Add(XmlMarshaller.ReadObject<KarmaProp>(_3, typeof(KarmaProp).FullName)));
                        break;
                }
            }
        }
    }
}
