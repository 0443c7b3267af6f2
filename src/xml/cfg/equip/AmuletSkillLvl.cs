/*
 * Ties two skill ids and a profession value to a list of integer weights, writing skillid,
 * skillid2, carrer and weightlist in that order and reading them back by element name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System;

namespace xml.cfg.equip
{
    public class AmuletSkillLvl : XmlMarshaller
    {
        public int skillid = 0; // 降低cd时间的技能id
        public int skillid2 = 0;                   // 降低cd时间的技能id
        /// <summary>
        /// Defaults to "NULL"; Write checks whatever value is held against Enums.EProfessionType
        /// and throws if it is absent, after both skill ids and carrer itself have already been
        /// written.
        /// </summary>
        public string carrer = "NULL"; // 职业
        public readonly List<int> weightlist = new List<int>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "skillid", skillid);
            Write(_1, "skillid2", skillid2);
            Write(_1, "carrer", carrer);
            if (!Enums.EProfessionType.Contains(carrer)) throw new Exception("EProfessionType.carrer=" + carrer + " isn't valid enum value");
            Write(_1, "weightlist", weightlist);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "skillid": skillid = ReadInt(_2); break;
                    case "skillid2": skillid2 = ReadInt(_2); break;
                    case "carrer": carrer = ReadString(_2); break;
                    case "weightlist": GetChilds(_2).ForEach(_3 => weightlist.Add(ReadInt(_3))); break;
                }
            }
        }
    }
}
