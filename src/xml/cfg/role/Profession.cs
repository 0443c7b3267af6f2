/*
 * Describes one profession entry: a faction string, five other strings, a bool flag, a weight and
 * three integer ids. Read switches on the child element name, so children may come in any order
 * and unknown ones are dropped. Write emits the eleven fields in declaration order and validates
 * faction along the way.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Profession : XmlMarshaller {
        /// <summary>
        /// faction is checked against Enums.EProfessionType, the same set BasicStatus uses for
        /// career. Its default "NULL" is accepted only if that set contains it.
        /// </summary>
        public string faction = "NULL";
        public string name = "";
        public string icon = "";
        public bool isopen = false;
        public string modelname = "";
        public string modelname2 = "";
        /// <summary>
        /// weight defaults to 0 and, like the ids below, gets no range check.
        /// </summary>
        public int weight = 0;
        public string talismanactionname = "";
        public int defaultweaponid = 0;
        public int createweaponid = 0;
        public int createarmourid = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "faction", faction);
            // The check follows the write of faction. An invalid value therefore throws after
            // faction has gone to the writer and before any later field is written.
            if (!Enums.EProfessionType.Contains(faction)) throw new Exception(string.Format("EProfessionType.faction={0} isn't valid enum value", faction));
            Write(_1, "name", name);
            Write(_1, "icon", icon);
            Write(_1, "isopen", isopen);
            Write(_1, "modelname", modelname);
            Write(_1, "modelname2", modelname2);
            Write(_1, "weight", weight);
            Write(_1, "talismanactionname", talismanactionname);
            Write(_1, "defaultweaponid", defaultweaponid);
            Write(_1, "createweaponid", createweaponid);
            Write(_1, "createarmourid", createarmourid);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "faction":
                            faction = ReadString(_2);
                            break;
                    case "name":
                            name = ReadString(_2);
                            break;
                    case "icon":
                            icon = ReadString(_2);
                            break;
                    case "isopen":
                            // isopen goes through ReadBool, and an absent element leaves it false.
                            isopen = ReadBool(_2);
                            break;
                    case "modelname":
                            modelname = ReadString(_2);
                            break;
                    case "modelname2":
                            modelname2 = ReadString(_2);
                            break;
                    case "weight":
                            weight = ReadInt(_2);
                            break;
                    case "talismanactionname":
                            talismanactionname = ReadString(_2);
                            break;
                    case "defaultweaponid":
                            defaultweaponid = ReadInt(_2);
                            break;
                    case "createweaponid":
                            createweaponid = ReadInt(_2);
                            break;
                    case "createarmourid":
                            createarmourid = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
