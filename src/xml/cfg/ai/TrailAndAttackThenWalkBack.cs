/*
 * An Expression configured by a float guardradius and a ChooseTargetPolicy, both written after the
 * empty Expression base output.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class TrailAndAttackThenWalkBack: Expression {
        public float guardradius = 0f;
        public ChooseTargetPolicy choosetargetpolicy;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "guardradius", guardradius);
            XmlMarshaller.Write(_1, "choosetargetpolicy", choosetargetpolicy);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "guardradius": guardradius = XmlMarshaller.ReadFloat(tmp);break;
                // The policy is resolved with ReadDynamicObject in the ai namespace because
                // ChooseTargetPolicy is abstract; guardradius stays 0 if its element is absent.
                case "choosetargetpolicy": choosetargetpolicy = XmlMarshaller.ReadDynamicObject<ChooseTargetPolicy>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
