/*
 * Holds a start and an end distance as ints, read from children in any order and written start
 * first. No check ties enddistance to startdistance, and LinearFogSettingList keeps a list of
 * these.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.setting
{
    public class LinearFogSetting : XmlMarshaller {
        public int startdistance = 0;
        public int enddistance = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "startdistance", startdistance);
            Write(_1, "enddistance", enddistance);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "startdistance":
                            startdistance = ReadInt(_2);
                            break;
                    case "enddistance":
                            enddistance = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
