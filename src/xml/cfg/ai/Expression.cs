/*
 * Abstract root of the AI expression tree. It stores nothing, so its Write is empty and its Read
 * matches no element names.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public abstract class Expression: XmlMarshaller {
        public override void Write(System.IO.TextWriter _1) {
        }
        public override void Read(System.Xml.XmlNode _1) {
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                }
            }
        }
    }
}
