/*
 * An ActivityCondition with a qulity string and a count num. Write and Read call the base first,
 * so the base's elements come before these two and the base picks its own children out of the same
 * node.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class PetQuality : ActivityCondition {
        public string qulity="NULL";
        public int num=0;

        public override void Write(TextWriter writer) {
            base.Write(writer);
            XmlMarshaller.Write(writer,"qulity",qulity);
            // qulity is written before this check, so a value missing from Enums.EItemColor stays
            // in the output and throws before num; Read never checks it.
            if (!Enums.EItemColor.Contains(qulity)) throw new Exception("EItemColor.qulity="+qulity+" isn't valid enum value");
            XmlMarshaller.Write(writer,"num",num);
        }

        public override void Read(XmlNode node) {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "qulity": {
                        qulity = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "num": {
                        num = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
