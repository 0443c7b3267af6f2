/*
 * An ActivityCondition carrying a Limit and a ChongZhiJiFen object from xml.cfg.cmd.condition,
 * each read through ReadObject so its own type parses the child element.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class RechargeShop : ActivityCondition {
        /// <summary>
        /// Both fields have no initializer and stay null unless the node has a limit or cost child;
        /// Write passes them on to XmlMarshaller.Write as they are.
        /// </summary>
        public xml.cfg.cmd.condition.Limit limit;
        public xml.cfg.cmd.condition.ChongZhiJiFen cost;

        public override void Write(TextWriter writer) {
            base.Write(writer);
            XmlMarshaller.Write(writer,"limit",limit);
            XmlMarshaller.Write(writer,"cost",cost);
        }

        public override void Read(XmlNode node) {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                switch (child.Name) {
                    case "limit": {
                        limit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Limit>(child,"xml.cfg.cmd.condition.Limit");
                        break;
                    }
                    case "cost": {
                        cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.ChongZhiJiFen>(child,"xml.cfg.cmd.condition.ChongZhiJiFen");
                        break;
                    }
                }
            }
        }
    }
}
