/*
 * An ActivityCondition holding a qulity string and a count num, written and read after the base's
 * own fields on the same node.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class TalismanQuality : ActivityCondition {
        public string qulity="NULL";
        public int num=0;

        public override void Write(TextWriter writer) {
            base.Write(writer);
            XmlMarshaller.Write(writer,"qulity",qulity);
            // The check follows the write, so a qulity absent from Enums.EItemColor is already in
            // the output when Write throws and num is left out; Read accepts any string.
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
