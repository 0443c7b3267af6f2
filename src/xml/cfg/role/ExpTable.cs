/*
 * Maps one level to its experience figures, moving five fields between XML children and typed
 * members. Read ignores unknown children and leaves absent ones at 0.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class ExpTable : XmlMarshaller {
        public int level = 0;
        /// <summary>
        /// exp and bonusexp are long and go through ReadLong, while the other three fields use
        /// ReadInt. Changing a field's type means changing its Read case to match.
        /// </summary>
        public long exp = 0;
        public long bonusexp = 0;
        public int partyexp = 0;
        public int offlineexp = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "level", level);
            Write(_1, "exp", exp);
            Write(_1, "bonusexp", bonusexp);
            Write(_1, "partyexp", partyexp);
            Write(_1, "offlineexp", offlineexp);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "level":
                            level = ReadInt(_2);
                            break;
                    case "exp":
                            exp = ReadLong(_2);
                            break;
                    case "bonusexp":
                            bonusexp = ReadLong(_2);
                            break;
                    case "partyexp":
                            partyexp = ReadInt(_2);
                            break;
                    case "offlineexp":
                            offlineexp = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
