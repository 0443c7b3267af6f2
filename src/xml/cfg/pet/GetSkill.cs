/*
 * An awake effect carrying a skill id. Write and Read run the base first, which adds no elements
 * of its own, so skillid is the only element written and the only one this Read assigns.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public class GetSkill : AwakeEffect
    {
        public int skillid = 0;
        public override void Write(TextWriter _1)
        {
			base.Write(_1);
            XmlMarshaller.Write(_1, "skillid", skillid);
        }
        public override void Read(XmlNode _1)
        {
			base.Read(_1);
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "skillid": skillid = XmlMarshaller.ReadInt(child); break;
                }
            }
        }
    }
}
