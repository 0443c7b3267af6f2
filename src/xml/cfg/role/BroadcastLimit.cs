/*
 * Carries three integer broadcast limits. Write emits them in a fixed order, and Read fills them
 * from child elements in any order. An element that is absent leaves its field at 0, and when an
 * element repeats, the last value read wins.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class BroadcastLimit : XmlMarshaller {
        public int maxtotalremain = 0;
        public int maxsendpersecond = 0;
        public int addremainpersecond = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "maxtotalremain", maxtotalremain);
            Write(_1, "maxsendpersecond", maxsendpersecond);
            Write(_1, "addremainpersecond", addremainpersecond);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "maxtotalremain":
                            maxtotalremain = ReadInt(_2);
                            break;
                    case "maxsendpersecond":
                            maxsendpersecond = ReadInt(_2);
                            break;
                    case "addremainpersecond":
                            addremainpersecond = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
