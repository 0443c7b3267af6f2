/*
 * An Expression holding a list of Case branches, each a condition paired with an expression.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Switch: Expression {
        public readonly System.Collections.Generic.List<Case> cases = new System.Collections.Generic.List<Case>();
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "cases", cases);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // Cases are read with ReadObject and the fixed type name xml.cfg.ai.Case rather
                // than dynamically, since every entry is a Case. They are appended in document
                // order.
                case "cases": XmlMarshaller.GetChilds(tmp).ForEach(_3 => cases.Add(XmlMarshaller.ReadObject<Case>(_3, "xml.cfg.ai.Case")));break;
                }
            }
        }
    }
}
