/*
 * A BoolExpr with two BoolExpr operands, laid out exactly like Or, with condition1 written before
 * condition2.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Xor: BoolExpr {
        public BoolExpr condition1;
        public BoolExpr condition2;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition1", condition1);
            XmlMarshaller.Write(_1, "condition2", condition2);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Each operand goes through ReadDynamicObject in the ai namespace. A missing
                // operand element leaves its field null, and a repeated one keeps the last value.
                case "condition1": condition1 = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                case "condition2": condition2 = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
