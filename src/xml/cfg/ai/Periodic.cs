/*
 * An Expression carrying a float interval and one inner Expression; interval defaults to 0 when
 * its element is absent.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Periodic: Expression {
        public float interval = 0f;
        public Expression expression;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "interval", interval);
            XmlMarshaller.Write(_1, "expression", expression);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                // interval is parsed with ReadFloat. The expression field is resolved dynamically
                // in the ai namespace and remains null if its element is missing.
                case "interval": interval = XmlMarshaller.ReadFloat(tmp);break;
                case "expression": expression = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
