/*
 * Groups, for one level, a list of SystemLookBack entries and serializes the level and the list
 * through XmlMarshaller.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.active;

namespace xml.cfg.active {
    public class Findback: XmlMarshaller {
        public int lv = 0;
        public readonly System.Collections.Generic.List<SystemLookBack> findsystemlist = new System.Collections.Generic.List<SystemLookBack>();
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "lv", lv);
            XmlMarshaller.Write(_1, "findsystemlist", findsystemlist);
        }
        public override void Read(System.Xml.XmlNode _1) {
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "lv": lv = XmlMarshaller.ReadInt(tmp);break;
                // Each child of the findsystemlist element becomes one SystemLookBack appended to
                // the list. The list is never cleared here, so calling Read twice on one instance
                // doubles its entries.
                case "findsystemlist": XmlMarshaller.GetChilds(tmp).ForEach(_3 => findsystemlist.Add(XmlMarshaller.ReadObject<SystemLookBack>(_3, "xml.cfg.active.SystemLookBack")));break;
                }
            }
        }
    }
}
