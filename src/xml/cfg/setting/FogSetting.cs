/*
 * Carries one fog configuration: an enable flag, a mode string, a float density, four integer
 * colour channels and two integer distances. Read takes the children in any order and converts
 * each with the reader that matches its field type. Write emits them in declaration order, and
 * SettingConfig keeps a list of these as defaultfogsettings.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;


namespace xml.cfg.setting
{
    public class FogSetting : XmlMarshaller {
        public bool enable = false;
        /// <summary>
        /// mode must be in Enums.FogMod when written, and "NULL" passes only if that set contains
        /// it. Read accepts any string.
        /// </summary>
        public string mode = "NULL";
        /// <summary>
        /// density is the only float here and goes through ReadFloat. No range is enforced on it or
        /// on the colour and distance ints.
        /// </summary>
        public float density = 0;
        public int colorred = 0;
        public int colorgreen = 0;
        public int colorblue = 0;
        public int coloralpha = 0;
        public int startdistance = 0;
        public int enddistance = 0;
        public override void Write(TextWriter _1) {
            Write(_1, "enable", enable);
            Write(_1, "mode", mode);
            // Throws after mode has gone to the writer, so for an invalid mode, density and the
            // later fields are not written.
            if (!Enums.FogMod.Contains(mode)) throw new Exception(string.Format("FogMod.mode={0} isn't valid enum value", mode));
            Write(_1, "density", density);
            Write(_1, "colorred", colorred);
            Write(_1, "colorgreen", colorgreen);
            Write(_1, "colorblue", colorblue);
            Write(_1, "coloralpha", coloralpha);
            Write(_1, "startdistance", startdistance);
            Write(_1, "enddistance", enddistance);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "enable":
                            enable = ReadBool(_2);
                            break;
                    case "mode":
                            mode = ReadString(_2);
                            break;
                    case "density":
                            density = ReadFloat(_2);
                            break;
                    case "colorred":
                            colorred = ReadInt(_2);
                            break;
                    case "colorgreen":
                            colorgreen = ReadInt(_2);
                            break;
                    case "colorblue":
                            colorblue = ReadInt(_2);
                            break;
                    case "coloralpha":
                            coloralpha = ReadInt(_2);
                            break;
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
