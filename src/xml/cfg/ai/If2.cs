/*
 * Like If, but with an iffalse Expression as well, so both outcomes of the condition carry an
 * expression. Fields are written in the order condition, iftrue, iffalse.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class If2: Expression {
        public BoolExpr condition;
        public Expression iftrue;
        public Expression iffalse;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition", condition);
            XmlMarshaller.Write(_1, "iftrue", iftrue);
            XmlMarshaller.Write(_1, "iffalse", iffalse);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            // Children are matched by name, so their order in the XML does not matter. An absent
            // branch element leaves that field null.
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "condition": condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                case "iftrue": iftrue = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                case "iffalse": iffalse = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
