/*
 * Holds a list of integers under the element name index and moves it to and from XML.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class OperationalActivityIndex : XmlMarshaller {
        public readonly List<int> index=new List<int>();

        public override void Write(TextWriter writer) {
            XmlMarshaller.Write(writer,"index",index);
        }

        public override void Read(XmlNode node) {
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "index": {
                        // Each child of index is read as an int and appended; the list is never
                        // cleared, so a second Read adds to it.
                        XmlMarshaller.GetChilds(child).ForEach(item => index.Add(XmlMarshaller.ReadInt(item)));
                        break;
                    }
                }
            }
        }
    }
}
