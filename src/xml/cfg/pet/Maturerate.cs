/*
 * Holds seven float rates, hpmaturerate, mpmaturerate, minatkmaturerate, maxatkmaturerate,
 * defmaturerate, hitmaturerate and hitresistmaturerate, and moves them to and from XML. Write
 * emits all seven in that fixed order; Read matches each by element name, so any subset may be
 * present and an omitted rate keeps its current value, 0 on a new object.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public class Maturerate : XmlMarshaller
    {
        public float hpmaturerate = 0;
        public float mpmaturerate = 0;
        public float minatkmaturerate = 0;
        public float maxatkmaturerate = 0;
        public float defmaturerate = 0;
        public float hitmaturerate = 0;
        public float hitresistmaturerate = 0;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "hpmaturerate", hpmaturerate);
            XmlMarshaller.Write(_1, "mpmaturerate", mpmaturerate);
            XmlMarshaller.Write(_1, "minatkmaturerate", minatkmaturerate);
            XmlMarshaller.Write(_1, "maxatkmaturerate", maxatkmaturerate);
            XmlMarshaller.Write(_1, "defmaturerate", defmaturerate);
            XmlMarshaller.Write(_1, "hitmaturerate", hitmaturerate);
            XmlMarshaller.Write(_1, "hitresistmaturerate", hitresistmaturerate);
        }
        public override void Read(XmlNode _1)
        {
            // Every case assigns rather than accumulates, so a repeated element, such as two
            // hpmaturerate children holding 1.5 then 2, leaves the last value, 2.
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "hpmaturerate": hpmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "mpmaturerate": mpmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "minatkmaturerate": minatkmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "maxatkmaturerate": maxatkmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "defmaturerate": defmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "hitmaturerate": hitmaturerate = XmlMarshaller.ReadFloat(child); break;
                    case "hitresistmaturerate": hitresistmaturerate = XmlMarshaller.ReadFloat(child); break;
                }
            }
        }
    }
}
