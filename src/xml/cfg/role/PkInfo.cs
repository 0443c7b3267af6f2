/*
 * Wraps a single xml.cfg.cmd.condition.MinLevel read from the "level" child. Without that child,
 * level stays null and Write still receives the null field.
 */
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class PkInfo : XmlMarshaller {
        public xml.cfg.cmd.condition.MinLevel level;
        public override void Write(TextWriter _1) {
            Write(_1, "level", level);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "level":
                            level = ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
                            break;
                };
            }
        }
    }
}
