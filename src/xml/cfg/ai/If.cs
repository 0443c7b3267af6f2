/*
 * An Expression pairing a BoolExpr condition with a single iftrue Expression and no else branch;
 * If2 adds that branch.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class If: Expression {
        public BoolExpr condition;
        public Expression iftrue;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition", condition);
            XmlMarshaller.Write(_1, "iftrue", iftrue);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Both fields are read through ReadDynamicObject with the ai namespace, and either
                // stays null if its element is missing.
                case "condition": condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                case "iftrue": iftrue = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
