/*
 * Pairs a name with one Mesh and moves both to and from XML, reading the mesh through ReadObject
 * so Mesh parses its own children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.navmesh {
public class NavMesh : XmlMarshaller {
        public string name="";
        /// <summary>
        /// No initializer: stays null unless the node has a mesh child, and Write then passes that
        /// null on to XmlMarshaller.Write.
        /// </summary>
        public Mesh mesh;

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"name",name);
            XmlMarshaller.Write(writer,"mesh",mesh);
        }

        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "name": {
                        name = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "mesh": {
                        mesh = XmlMarshaller.ReadObject<Mesh>(child,"xml.cfg.navmesh.Mesh");
                        break;
                    }
                }
            }
        }
    }
}
