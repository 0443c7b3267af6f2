/*
 * A BoolExpr wrapping a single BoolExpr condition, which is read through ReadDynamicObject from
 * the ai namespace. Base BoolExpr fields are handled before it in both directions, and the
 * condition stays null when its element is absent.
 */
using System.Xml;

using xml.cfg.ai;

namespace xml.cfg.ai {
    public class Not: BoolExpr {
        public BoolExpr condition;
        public override void Write(System.IO.TextWriter _1) {
            base.Write(_1);
            XmlMarshaller.Write(_1, "condition", condition);
        }
        public override void Read(System.Xml.XmlNode _1) {
            base.Read(_1);
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "condition": condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(tmp, "xml.cfg.ai");break;
                }
            }
        }
    }
}
