/*
 * An Expression holding a list of child expressions, laid out exactly like Sequence and
 * ForeverAll; the three differ only in class.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Parallel: Expression {
        public readonly System.Collections.Generic.List<Expression> exprs = new System.Collections.Generic.List<Expression>();
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "exprs", exprs);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Children of exprs are read in document order, each as whatever Expression
                // subtype ReadDynamicObject resolves, and appended without first clearing the
                // list.
                case "exprs": XmlMarshaller.GetChilds(tmp).ForEach(_3 => exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_3, "xml.cfg.ai")));break;
                }
            }
        }
    }
}
