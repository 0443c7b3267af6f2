/*
 * Defines one activation code entry and serializes it through XmlMarshaller in declaration order.
 * It holds an id, a list of file strings, a group id, day and total limits, a MinMaxLevel level
 * bound and a Bonus reward. Read fills the scalar fields by element name and appends list items.
 */
using System.Collections.Generic;
using System.Xml;

using xml.cfg.activecode;

namespace xml.cfg.activecode {
    public class ActiveCode: XmlMarshaller {
        public int id = 0;
        public readonly System.Collections.Generic.List<string> file = new System.Collections.Generic.List<string>();
        public int groupid = 0;
        public int daylimit = 0;
        public int totallimit = 0;
        public xml.cfg.cmd.condition.MinMaxLevel levellimit;
        public xml.cfg.cmd.action.Bonus bonus;
        public override void Write(System.IO.TextWriter _1) {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "file", file);
            XmlMarshaller.Write(_1, "groupid", groupid);
            XmlMarshaller.Write(_1, "daylimit", daylimit);
            XmlMarshaller.Write(_1, "totallimit", totallimit);
            XmlMarshaller.Write(_1, "levellimit", levellimit);
            XmlMarshaller.Write(_1, "bonus", bonus);
        }
        public override void Read(System.Xml.XmlNode _1) {
            foreach(XmlNode tmp in XmlMarshaller.GetChilds(_1)) {
                switch(tmp.Name) {
                case "id": id = XmlMarshaller.ReadInt(tmp);break;
                // Each child of the file element is read as a string and appended. The readonly
                // list is never cleared, so repeated Read calls accumulate entries.
                case "file": XmlMarshaller.GetChilds(tmp).ForEach(_3 => file.Add(XmlMarshaller.ReadString(_3)));break;
                case "groupid": groupid = XmlMarshaller.ReadInt(tmp);break;
                case "daylimit": daylimit = XmlMarshaller.ReadInt(tmp);break;
                case "totallimit": totallimit = XmlMarshaller.ReadInt(tmp);break;
                case "levellimit": levellimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(tmp, "xml.cfg.cmd.condition.MinMaxLevel");break;
                // bonus is read with ReadDynamicObject given only the action namespace, so the
                // concrete Bonus type is left to that helper rather than fixed here.
                case "bonus": bonus = XmlMarshaller.ReadDynamicObject<xml.cfg.cmd.action.Bonus>(tmp, "xml.cfg.cmd.action");break;
                }
            }
        }
    }
}
