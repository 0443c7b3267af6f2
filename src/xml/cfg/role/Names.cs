/*
 * Holds a list of strings under "names". Name uses this type both for each first-name entry and
 * for the last-name set, and Read appends to the list rather than replacing it.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Names : XmlMarshaller {
        public readonly List<string> names = new List<string>();
        public override void Write(TextWriter _1) {
            Write<string>(_1, "names", names);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "names":
                            GetChilds(_2).ForEach(_3 =>  names.Add(ReadString(_3)));
                            break;
                };
            }
        }
    }
}
