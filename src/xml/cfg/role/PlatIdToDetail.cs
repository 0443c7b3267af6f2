/*
 * Ties an integer id to four strings. Read copies whichever of the five known children appear, and
 * Write emits all five in a fixed order.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class PlatIdToDetail : XmlMarshaller {
        public int id = 0;
        public string shortname = "";
        public string detail = "";
        /// <summary>
        /// android and ios are read with ReadString like the other text fields and default to ""
        /// when absent. Write emits whatever they hold.
        /// </summary>
        public string android = "";
        public string ios = "";
        public override void Write(TextWriter _1) {
            Write(_1, "id", id);
            Write(_1, "shortname", shortname);
            Write(_1, "detail", detail);
            Write(_1, "android", android);
            Write(_1, "ios", ios);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "id":
                            id = ReadInt(_2);
                            break;
                    case "shortname":
                            shortname = ReadString(_2);
                            break;
                    case "detail":
                            detail = ReadString(_2);
                            break;
                    case "android":
                            android = ReadString(_2);
                            break;
                    case "ios":
                            ios = ReadString(_2);
                            break;
                };
            }
        }
    }
}
