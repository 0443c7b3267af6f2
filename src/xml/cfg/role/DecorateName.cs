/*
 * Describes a decorative name piece with a position and a weight. Read copies the name, position
 * and weight children in any order, and Write emits them back in a fixed order.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class DecorateName : XmlMarshaller {
        public string name = "";
        public string position = "NULL";
        public int weight = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "name", name);
            Write(_1, "position", position);
            // Write throws if position isn't in Enums.NamePosition, and the default "NULL" passes
            // only if that set contains it. Read never checks, so a bad value surfaces only when
            // it is written.
            if (!Enums.NamePosition.Contains(position)) throw new Exception(string.Format("NamePosition.position={0} isn't valid enum value", position));
            Write(_1, "weight", weight);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "name":
                            name = ReadString(_2);
                            break;
                    case "position":
                            position = ReadString(_2);
                            break;
                    case "weight":
                            weight = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
