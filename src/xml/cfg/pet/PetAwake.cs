/*
 * Describes a pet's awake track: an id, a name and an ordered list of AwakeInfo steps. Read turns
 * each child of awakelvlup into an AwakeInfo, which reads its own condition and effects in turn,
 * and appends it; Write emits id, name and then the list.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;

namespace xml.cfg.pet
{
    public class PetAwake : XmlMarshaller
    {
        public int id = 0;
        public string name = "";
        public readonly List<AwakeInfo> awakelvlup = new List<AwakeInfo>();
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "awakelvlup", awakelvlup);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "id": id = XmlMarshaller.ReadInt(child); break;
                    case "name": name = XmlMarshaller.ReadString(child); break;
                    case "awakelvlup": 
                        XmlMarshaller.GetChilds(child).ForEach(_3 => awakelvlup.Add(XmlMarshaller.ReadObject<AwakeInfo>(_3, typeof(AwakeInfo).FullName)));
                        break;
                }
            }
        }
    }
}
