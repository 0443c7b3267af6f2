/*
 * An Expression holding one text string, empty by default, which is written under the text element
 * and read back with ReadString; other child names are ignored.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Print: Expression {
        public string text = "";
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "text", text);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "text": text = XmlMarshaller.ReadString(tmp);break;
                }
            }
        }
    }
}
