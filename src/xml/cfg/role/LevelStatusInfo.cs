/*
 * Pairs a level with an xml.cfg.fight.Attr object, and BasicStatus builds its levelstatusinfo list
 * from these.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class LevelStatusInfo : XmlMarshaller {
        public int level = 0;
        /// <summary>
        /// Stays null when the XML has no "attr" child, and Write receives it in that state.
        /// </summary>
        public xml.cfg.fight.Attr attr;
        public override void Write(TextWriter _1) {
            Write(_1, "level", level);
            Write(_1, "attr", attr);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "level":
                            level = ReadInt(_2);
                            break;
                    case "attr":
                            attr = ReadObject<xml.cfg.fight.Attr>(_2, "xml.cfg.fight.Attr");
                            break;
                };
            }
        }
    }
}
