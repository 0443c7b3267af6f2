/*
 * Another ChooseTargetPolicy variant that carries no data. Only its concrete type distinguishes
 * it, and writing it emits nothing.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class ChooseNearest: ChooseTargetPolicy {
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
