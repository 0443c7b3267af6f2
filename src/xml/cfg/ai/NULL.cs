/*
 * An Expression with no fields; reading or writing it touches nothing beyond the empty Expression
 * base, so only its type is carried.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class NULL: Expression {
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                }
            }
        }
    }
}
