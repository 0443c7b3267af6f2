/*
 * Abstract base for conditions that need only a count: it adds num after the ActivityCondition
 * fields on both Write and Read.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.operationalactivity {
public abstract class SimpleCondition : ActivityCondition {
        public int num=0;

        public override void Write(TextWriter writer) {
            base.Write(writer);
            XmlMarshaller.Write(writer,"num",num);
        }

        /// <summary>
        /// base.Read runs first over the same node; here only a num child matters, and without one
        /// num stays 0.
        /// </summary>
        public override void Read(XmlNode node) {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "num": {
                        num = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
