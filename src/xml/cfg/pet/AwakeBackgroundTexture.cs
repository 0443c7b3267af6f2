/*
 * Pairs an awake level with a QualityTexture and moves both to and from XML; Write emits
 * awakelevel then backgroundtexture.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pet
{
    public class AwakeBackgroundTexture : XmlMarshaller
    {
        public int awakelevel = 0;
        public QualityTexture backgroundtexture;
        public override void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "awakelevel", awakelevel);
            XmlMarshaller.Write(_1, "backgroundtexture", backgroundtexture);
        }
        public override void Read(XmlNode _1)
        {
            // Children are matched by name, so their order in the XML does not matter. Unknown
            // names are skipped, and an absent element leaves its field unchanged.
            foreach (XmlNode child in XmlMarshaller.GetChilds(_1).ToArray())
            {
                switch (child.Name)
                {
                    case "awakelevel": awakelevel = XmlMarshaller.ReadInt(child); break;
                    case "backgroundtexture": backgroundtexture = XmlMarshaller.ReadObject<QualityTexture>(child, typeof(QualityTexture).FullName); break;
                }
            }
        }
    }
}
