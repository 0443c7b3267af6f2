/*
 * Holds a flat list of strings written under "words". Read appends one string per child of each
 * "words" element, so repeated elements or repeated Read calls accumulate entries.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class LegalWord : XmlMarshaller {
        public readonly List<string> words = new List<string>();
        public override void Write(TextWriter _1) {
            Write<string>(_1, "words", words);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "words":
                            GetChilds(_2).ForEach(_3 =>  words.Add(ReadString(_3)));
                            break;
                };
            }
        }
    }
}
