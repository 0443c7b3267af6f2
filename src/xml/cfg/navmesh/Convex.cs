/*
 * Holds a list of integers under the element name vertexids and moves it to and from XML.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.navmesh {
public class Convex : XmlMarshaller {
        /// <summary>
        /// Readonly only as a reference: Read appends to this list without clearing it, so reading
        /// a second node into the same object adds to the earlier entries.
        /// </summary>
        public readonly List<int> vertexids=new List<int>();

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"vertexids",vertexids);
        }

        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "vertexids": {
                        XmlMarshaller.GetChilds(child).ForEach(item => vertexids.Add(XmlMarshaller.ReadInt(item)));
                        break;
                    }
                }
            }
        }
    }
}
