/*
 * Carries one activity event record (its id, event and add types, description, counts and UI
 * placement) and converts it to and from XML. Write emits every field in a fixed order and rejects
 * eventtype and addtype values that are not members of their Enums sets. Read accepts any string
 * for those two fields, so a bad value read from XML only surfaces at the next Write.
 */
using System;
using System.Linq;
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class Activeevent: XmlMarshaller {
        public int id = 0;
        public string eventtype = "NULL";
        public string decs = "";
        public string addtype = "NULL";
        public int times = 0;
        public int addnum = 0;
        public string uientry = "";
        public int uitabindex = 0;
        public int uitabindex02 = 0;
        public int displayorder = 0;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "eventtype", eventtype);
            // The value is written before it is checked, so when the check throws, the eventtype
            // element and every field before it are already on the writer.
            if(!Enums.EventNum.Contains(eventtype))
                throw new Exception("EventNum.eventtype=" + eventtype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "decs", decs);
            XmlMarshaller.Write(_1, "addtype", addtype);
            if(!Enums.AddType.Contains(addtype))
                throw new Exception("AddType.addtype=" + addtype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "times", times);
            XmlMarshaller.Write(_1, "addnum", addnum);
            XmlMarshaller.Write(_1, "uientry", uientry);
            XmlMarshaller.Write(_1, "uitabindex", uitabindex);
            XmlMarshaller.Write(_1, "uitabindex02", uitabindex02);
            XmlMarshaller.Write(_1, "displayorder", displayorder);
        }
        public override void Read(System.Xml.XmlNode _1) {
            // Child elements are matched by name in any order; unknown names are skipped, and a
            // repeated name overwrites the earlier value.
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "id": id = XmlMarshaller.ReadInt(tmp);break;
                case "eventtype": eventtype = XmlMarshaller.ReadString(tmp);break;
                case "decs": decs = XmlMarshaller.ReadString(tmp);break;
                case "addtype": addtype = XmlMarshaller.ReadString(tmp);break;
                case "times": times = XmlMarshaller.ReadInt(tmp);break;
                case "addnum": addnum = XmlMarshaller.ReadInt(tmp);break;
                case "uientry": uientry = XmlMarshaller.ReadString(tmp);break;
                case "uitabindex": uitabindex = XmlMarshaller.ReadInt(tmp);break;
                case "uitabindex02": uitabindex02 = XmlMarshaller.ReadInt(tmp);break;
                case "displayorder": displayorder = XmlMarshaller.ReadInt(tmp);break;
                }
            }
        }
    }
}
