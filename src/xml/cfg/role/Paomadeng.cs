/*
 * Mixes two integer lists with three integer thresholds. Read fills each list by appending one
 * ReadInt per child of its element and sets each scalar directly, and Write emits all five fields
 * in declaration order.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Paomadeng : XmlMarshaller {
        /// <summary>
        /// Empty until Read runs. A repeated "rolelevelup" element extends the list instead of
        /// replacing it, and the same holds for perfuse.
        /// </summary>
        public readonly List<int> rolelevelup = new List<int>();
        public int minanneal = 0;
        public readonly List<int> perfuse = new List<int>();
        public int mintalismanstart = 0;
        /// <summary>
        /// Scalars default to 0 when absent, and when an element repeats, the last value read wins.
        /// </summary>
        public int minpetawake = 0;
        public override void Write(TextWriter _1) {
            Write<int>(_1, "rolelevelup", rolelevelup);
            Write(_1, "minanneal", minanneal);
            Write<int>(_1, "perfuse", perfuse);
            Write(_1, "mintalismanstart", mintalismanstart);
            Write(_1, "minpetawake", minpetawake);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "rolelevelup":
                            GetChilds(_2).ForEach(_3 =>  rolelevelup.Add(ReadInt(_3)));
                            break;
                    case "minanneal":
                            minanneal = ReadInt(_2);
                            break;
                    case "perfuse":
                            GetChilds(_2).ForEach(_3 =>  perfuse.Add(ReadInt(_3)));
                            break;
                    case "mintalismanstart":
                            mintalismanstart = ReadInt(_2);
                            break;
                    case "minpetawake":
                            minpetawake = ReadInt(_2);
                            break;
                };
            }
        }
    }
}
