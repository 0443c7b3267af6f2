/*
 * Describes one awake step: an id, the pet level and fragment cost it requires, an XuNiBi
 * condition, display text and a list of effects. Write emits the six elements in declaration
 * order. Read fills each scalar by element name and appends every item found under effect.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.pet
{
    public class AwakeInfo : XmlMarshaller
    {
        public int awakeid = 0;
        public int requirepetlevel = 0;
        public int petfragmentcost = 0;
        public xml.cfg.cmd.condition.XuNiBi requirexunibi;
        public string displaytext = "";
        public readonly List<AwakeEffect> effect = new List<AwakeEffect>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "awakeid", awakeid);
            XmlMarshaller.Write(_1, "requirepetlevel", requirepetlevel);
            XmlMarshaller.Write(_1, "petfragmentcost", petfragmentcost);
            XmlMarshaller.Write(_1, "requirexunibi", requirexunibi);
            XmlMarshaller.Write(_1, "displaytext", displaytext);
            XmlMarshaller.Write(_1, "effect", effect);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "awakeid": awakeid = XmlMarshaller.ReadInt(child); break;
                    case "requirepetlevel": requirepetlevel = XmlMarshaller.ReadInt(child); break;
                    case "petfragmentcost": petfragmentcost = XmlMarshaller.ReadInt(child); break;
                    // The literal passed here is the full name of the XuNiBi type given as the
                    // generic argument, the same value typeof(...).FullName yields elsewhere.
                    case "requirexunibi": requirexunibi = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(child, "xml.cfg.cmd.condition.XuNiBi"); break;
                    case "displaytext": displaytext = XmlMarshaller.ReadString(child); break;
                    case "effect": 
                        // AwakeEffect is abstract, so each entry has to come back as a concrete
                        // subclass such as GetBuff or GetSkill; ReadDynamicObject gets the
                        // namespace rather than a full type name. Entries are appended, so a
                        // repeated effect element adds to the list.
                        XmlMarshaller.GetChilds(child).ForEach(_3 => effect.Add(XmlMarshaller.ReadDynamicObject<AwakeEffect>(_3, typeof(AwakeEffect).Namespace)));
                        break;
                }
            }
        }
    }
}
