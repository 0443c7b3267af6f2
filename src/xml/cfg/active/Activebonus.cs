/*
 * Holds one bonus tier for an activity (a grade, an icon and a MultiBonus award) and moves it to
 * and from XML through the XmlMarshaller helpers. Write emits the fields in declaration order.
 * Read fills them by child element name, so an award element that is absent leaves award null.
 */
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class Activebonus: XmlMarshaller {
        public int grade = 0;
        public string icon = "";
        public xml.cfg.cmd.action.MultiBonus award;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "grade", grade);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "award", award);
        }
        public override void Read(System.Xml.XmlNode _1) {
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "grade": grade = XmlMarshaller.ReadInt(tmp);break;
                case "icon": icon = XmlMarshaller.ReadString(tmp);break;
                case "award": award = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(tmp, "xml.cfg.cmd.action.MultiBonus");break;
                }
            }
        }
    }
}
