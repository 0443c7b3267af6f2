/*
 * A Switch branch that pairs a BoolExpr condition with an Expression and is serialized through
 * XmlMarshaller.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Case: Expression {
        public BoolExpr condition;
        public Expression expression;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition", condition);
            XmlMarshaller.Write(_1, "expression", expression);
        }
        public override void Read(System.Xml.XmlNode _1) {
            // The base Read walks the same children but matches none of them, so only the loop
            // below assigns fields.
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "condition": condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                case "expression": expression = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
