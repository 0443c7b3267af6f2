/*
 * An Expression combining one BoolExpr condition with a list of body expressions, written
 * condition first, then exprs.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class While: Expression {
        public BoolExpr condition;
        public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition", condition);
            XmlMarshaller.Write(_1, "exprs", exprs);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // The condition is resolved dynamically and may be null if its element is absent.
                // exprs children are appended in document order and the list is never cleared, so
                // a second Read on the same instance adds to it.
                case "condition": condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                case "exprs": XmlMarshaller.GetChilds(tmp).ForEach(_3 => exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_3, "xml.cfg.ai")));break;
                }
            }
        }
    }
}
