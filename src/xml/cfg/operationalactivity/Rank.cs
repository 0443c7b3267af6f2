/*
 * An ActivityCondition holding a type string and an int ranking; base fields are written and read
 * first, then these two.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class Rank : ActivityCondition {
        public string type="NULL";
        public int ranking=0;

        public override void Write(TextWriter writer) {
            base.Write(writer);
            XmlMarshaller.Write(writer,"type",type);
            // type must be in Enums.RankType; the default "NULL" passes only if that set holds it,
            // and on failure ranking is never written.
            if (!Enums.RankType.Contains(type)) throw new Exception("RankType.type="+type+" isn't valid enum value");
            XmlMarshaller.Write(writer,"ranking",ranking);
        }

        public override void Read(XmlNode node) {
            // base.Read sees the same node; both loops ignore names they do not handle, so the
            // base and this class share one child list.
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "type": {
                        type = XmlMarshaller.ReadString(child);
                        break;
                    }
                    case "ranking": {
                        ranking = XmlMarshaller.ReadInt(child);
                        break;
                    }
                }
            }
        }
    }
}
