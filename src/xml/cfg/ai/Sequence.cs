/*
 * An Expression holding an ordered list of child expressions under the exprs element, laid out
 * exactly like Parallel and ForeverAll.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Sequence: Expression {
        public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "exprs", exprs);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Each exprs child is resolved to an Expression subtype by ReadDynamicObject and
                // appended in order; the list is not reset first.
                case "exprs": XmlMarshaller.GetChilds(tmp).ForEach(_3 => exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_3, "xml.cfg.ai")));break;
                }
            }
        }
    }
}
