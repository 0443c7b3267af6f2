/*
 * Holds three floats x, y and z and moves them to and from XML as elements named after each field.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.navmesh {
public class Vector3 : XmlMarshaller {
        public float x=0f;
        public float y=0f;
        public float z=0f;

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"x",x);
            XmlMarshaller.Write(writer,"y",y);
            XmlMarshaller.Write(writer,"z",z);
        }

        /// <summary>
        /// Each coordinate is set only by a child with its exact name; a missing one stays 0, so a
        /// node with only x and z yields y equal to 0, and unknown children are ignored.
        /// </summary>
        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "x": {
                        x = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                    case "y": {
                        y = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                    case "z": {
                        z = XmlMarshaller.ReadFloat(child);
                        break;
                    }
                }
            }
        }
    }
}
