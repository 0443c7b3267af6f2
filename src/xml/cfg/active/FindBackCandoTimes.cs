/*
 * Pairs an integer event type and a description with a VipLimitsLite limit and serializes them
 * through XmlMarshaller. Here eventtype is read as an int, and Write applies no enum check to it.
 */
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class FindBackCandoTimes: XmlMarshaller {
        public int eventtype = 0;
        public string desc = "";
        public xml.cfg.cmd.condition.VipLimitsLite candotimes;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "eventtype", eventtype);
            XmlMarshaller.Write(_1, "desc", desc);
            XmlMarshaller.Write(_1, "candotimes", candotimes);
        }
        public override void Read(System.Xml.XmlNode _1) {
            // Elements missing from the XML leave their defaults in place, so candotimes stays
            // null when it has no element.
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "eventtype": eventtype = XmlMarshaller.ReadInt(tmp);break;
                case "desc": desc = XmlMarshaller.ReadString(tmp);break;
                case "candotimes": candotimes = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(tmp, "xml.cfg.cmd.condition.VipLimitsLite");break;
                }
            }
        }
    }
}
