/*
 * Holds a degree and a distance as floats, writing both in that order and reading either by
 * element name; an absent element leaves its field at 0 on a new object.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public class FollowInfo : XmlMarshaller
    {
        public float degree = 0;
        public float distance = 0;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "degree", degree);
            XmlMarshaller.Write(_1, "distance", distance);
        }
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "degree": degree = XmlMarshaller.ReadFloat(child); break;
                    case "distance": distance = XmlMarshaller.ReadFloat(child); break;
                }
            }
        }
    }
}
