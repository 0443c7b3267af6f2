/*
 * Declares no fields beyond SimpleCondition; Write calls the base alone, so its XML is the
 * inherited elements only.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.operationalactivity {
public class RoleCombatPower : SimpleCondition {
        public override void Write(TextWriter writer) {
            base.Write(writer);
        }

        public override void Read(XmlNode node) {
            base.Read(node);
            foreach(XmlNode child in XmlMarshaller.GetChilds(node)) {
                string childName=child.Name;
            }
        }
    }
}
