/*
 * An AI variant that adds one walkback flag to the base AI fields. The flag stays false unless a
 * walkback element is read, and the base fields are handled before it in both directions.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class DefaultAI: AI {
        public bool walkback = false;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "walkback", walkback);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "walkback": walkback = XmlMarshaller.ReadBool(tmp);break;
                }
            }
        }
    }
}
