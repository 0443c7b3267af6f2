/*
 * Stores one pinyin string with a group id and a weight, copied field by field between XML
 * children and members. Unknown children are skipped, and missing ones keep their defaults of ""
 * or 0.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class PinYinSenseWords : XmlMarshaller {
        public string pinyin = "";
        /// <summary>
        /// groupid and weight are plain ints, with no range check in Read or Write.
        /// </summary>
        public int groupid = 0;
        public int weight = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "pinyin", pinyin);
            Write(_1, "groupid", groupid);
            Write(_1, "weight", weight);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "pinyin":
                            pinyin = ReadString(_2);
                            break;
                    case "groupid":
                            groupid = ReadInt(_2);
                            break;
                    case "weight":
                            weight = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
