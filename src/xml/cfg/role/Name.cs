/*
 * Groups name parts: a list of Names for first names, one Names for last names and a list of
 * DecorateName entries. Each is read through ReadObject and written back in that order.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Name : XmlMarshaller {
        public readonly List<Names> firstnames = new List<Names>();
        /// <summary>
        /// Unlike the two lists, lastnames is a single object. It stays null if the XML lacks a
        /// "lastnames" element, and a second such element replaces the first.
        /// </summary>
        public Names lastnames;
        public readonly List<DecorateName> deconames = new List<DecorateName>();
        public override void Write(TextWriter _1) {
            Write<Names>(_1, "firstnames", firstnames);
            Write(_1, "lastnames", lastnames);
            Write<DecorateName>(_1, "deconames", deconames);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "firstnames":
                            GetChilds(_2).ForEach(_3 =>  firstnames.Add(ReadObject<Names>(_3, "xml.cfg.role.Names")));
                            break;
                    case "lastnames":
                            lastnames = ReadObject<Names>(_2, "xml.cfg.role.Names");
                            break;
                    case "deconames":
                            GetChilds(_2).ForEach(_3 =>  deconames.Add(ReadObject<DecorateName>(_3, "xml.cfg.role.DecorateName")));
                            break;
                };
            }
        }
    }
}
