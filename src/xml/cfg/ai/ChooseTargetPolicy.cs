/*
 * Abstract base for the target policies held by TrailAndAttackThenWalkBack. It has no fields, so
 * Write emits nothing and Read ignores every child.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public abstract class ChooseTargetPolicy: XmlMarshaller {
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
