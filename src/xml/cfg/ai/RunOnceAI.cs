/*
 * An AI variant with no fields of its own; reading and writing defer entirely to the base AI.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class RunOnceAI: AI {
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
