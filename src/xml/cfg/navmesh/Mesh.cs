/*
 * Holds a navigation mesh as a list of Vector3 points and a list of Convex entries. Read builds
 * each entry through XmlMarshaller.ReadObject, which lets Vector3 and Convex parse their own child
 * elements, and Write hands both lists to XmlMarshaller.Write.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.navmesh {
public class Mesh : XmlMarshaller {
        public readonly List<Vector3> vertexs=new List<Vector3>();
        public readonly List<Convex> convexs=new List<Convex>();

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"vertexs",vertexs);
            XmlMarshaller.Write(writer,"convexs",convexs);
        }

        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "vertexs": {
                        // Each child of vertexs becomes one Vector3, appended in document order,
                        // so list positions follow the XML order; neither list is cleared first.
                        XmlMarshaller.GetChilds(child).ForEach(item => vertexs.Add(XmlMarshaller.ReadObject<Vector3>(item,"xml.cfg.navmesh.Vector3")));
                        break;
                    }
                    case "convexs": {
                        XmlMarshaller.GetChilds(child).ForEach(item => convexs.Add(XmlMarshaller.ReadObject<Convex>(item,"xml.cfg.navmesh.Convex")));
                        break;
                    }
                }
            }
        }
    }
}
