/*
 * Periodic with an added integer maxrepeat between interval and expression, and the three are
 * written in that order after the base Expression output.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Periodic2: Expression {
        public float interval = 0f;
        public int maxrepeat = 0;
        public Expression expression;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "interval", interval);
            XmlMarshaller.Write(_1, "maxrepeat", maxrepeat);
            XmlMarshaller.Write(_1, "expression", expression);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "interval": interval = XmlMarshaller.ReadFloat(tmp);break;
                // maxrepeat is read with ReadInt and stays 0 when its element is absent; interval
                // and expression are handled as in Periodic, and a repeated element keeps its last
                // value.
                case "maxrepeat": maxrepeat = XmlMarshaller.ReadInt(tmp);break;
                case "expression": expression = XmlMarshaller.ReadDynamicObject<Expression>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
