/*
 * Describes one growth entry (its system id and name, display text, icon, growth type and UI
 * placement) and converts it to and from XML. Write outputs the fields in declaration order and
 * validates two string fields against Enums sets, throwing on the first invalid one. Read takes
 * those strings as they come, with no validation.
 */
using System;
using System.Linq;
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class Growup: XmlMarshaller {
        public int systemid = 0;
        public string systemname = "NULL";
        public string name = "";
        public string desc = "";
        public string icon = "";
        public string growtype = "NULL";
        public string uientry = "";
        public int uitabindex = 0;
        public int uitabindex02 = 0;
        public bool showbasedialog = false;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "systemid", systemid);
            XmlMarshaller.Write(_1, "systemname", systemname);
            // systemname is checked against the EventNum set, the same set Activeevent uses for
            // eventtype, not a set of its own. The check follows the write, so the element is
            // emitted even when the check then throws.
            if(!Enums.EventNum.Contains(systemname))
                throw new Exception("EventNum.systemname=" + systemname + " isn't valid enum value");
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "desc", desc);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "growtype", growtype);
            if(!Enums.GrowupType.Contains(growtype))
                throw new Exception("GrowupType.growtype=" + growtype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "uientry", uientry);
            XmlMarshaller.Write(_1, "uitabindex", uitabindex);
            XmlMarshaller.Write(_1, "uitabindex02", uitabindex02);
            XmlMarshaller.Write(_1, "showbasedialog", showbasedialog);
        }
        public override void Read(System.Xml.XmlNode _1) {
            // Elements are matched by name and unknown ones are ignored. showbasedialog is parsed
            // with ReadBool, while the other scalars use ReadInt or ReadString.
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "systemid": systemid = XmlMarshaller.ReadInt(tmp);break;
                case "systemname": systemname = XmlMarshaller.ReadString(tmp);break;
                case "name": name = XmlMarshaller.ReadString(tmp);break;
                case "desc": desc = XmlMarshaller.ReadString(tmp);break;
                case "icon": icon = XmlMarshaller.ReadString(tmp);break;
                case "growtype": growtype = XmlMarshaller.ReadString(tmp);break;
                case "uientry": uientry = XmlMarshaller.ReadString(tmp);break;
                case "uitabindex": uitabindex = XmlMarshaller.ReadInt(tmp);break;
                case "uitabindex02": uitabindex02 = XmlMarshaller.ReadInt(tmp);break;
                case "showbasedialog": showbasedialog = XmlMarshaller.ReadBool(tmp);break;
                }
            }
        }
    }
}
