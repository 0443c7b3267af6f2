/*
 * An awake effect carrying a buff id. Write and Read call the base first, which contributes no
 * elements, so the XML holds only buffid, which Read then picks from the same children.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public class GetBuff : AwakeEffect
    {
        public int buffid = 0;
        public override void Write(TextWriter _1)
        {
			base.Write(_1);
            XmlMarshaller.Write(_1, "buffid", buffid);
        }
        public override void Read(XmlNode _1)
        {
			base.Read(_1);
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "buffid": buffid = XmlMarshaller.ReadInt(child); break;
                }
            }
        }
    }
}
