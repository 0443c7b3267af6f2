/*
 * Describes one system with an event type, a name, an icon and two cost-and-award pairs, one with
 * a XuNiBi cost and one with a YuanBao cost. Findback holds a list of these. Write emits the
 * fields in order and checks eventtype against the EventNum set; Read fills the fields by element
 * name.
 */
using System;
using System.Linq;
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class SystemLookBack: XmlMarshaller {
        public string eventtype = "NULL";
        public string name = "";
        public string systemicon = "";
        public xml.cfg.cmd.condition.XuNiBi xunibicost;
        public xml.cfg.cmd.action.MultiBonus xunibiaward;
        public xml.cfg.cmd.condition.YuanBao yuanbaocost;
        public xml.cfg.cmd.action.MultiBonus yuanbaoaward;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "eventtype", eventtype);
            // An eventtype that is not in EventNum aborts the write with an exception after the
            // eventtype element has already been written.
            if(!Enums.EventNum.Contains(eventtype))
                throw new Exception("EventNum.eventtype=" + eventtype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "systemicon", systemicon);
            // The cost and award objects are passed to XmlMarshaller.Write as they stand,
            // including any left null because their element was absent when reading.
            XmlMarshaller.Write(_1, "xunibicost", xunibicost);
            XmlMarshaller.Write(_1, "xunibiaward", xunibiaward);
            XmlMarshaller.Write(_1, "yuanbaocost", yuanbaocost);
            XmlMarshaller.Write(_1, "yuanbaoaward", yuanbaoaward);
        }
        public override void Read(System.Xml.XmlNode _1) {
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "eventtype": eventtype = XmlMarshaller.ReadString(tmp);break;
                case "name": name = XmlMarshaller.ReadString(tmp);break;
                case "systemicon": systemicon = XmlMarshaller.ReadString(tmp);break;
                case "xunibicost": xunibicost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(tmp, "xml.cfg.cmd.condition.XuNiBi");break;
                // Both award fields share the MultiBonus type and are told apart only by their
                // element name.
                case "xunibiaward": xunibiaward = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(tmp, "xml.cfg.cmd.action.MultiBonus");break;
                case "yuanbaocost": yuanbaocost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(tmp, "xml.cfg.cmd.condition.YuanBao");break;
                case "yuanbaoaward": yuanbaoaward = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(tmp, "xml.cfg.cmd.action.MultiBonus");break;
                }
            }
        }
    }
}
