/*
 * Reward row for one level: flat exp and gold, a MultiBonus extra bonus, and a list of SpecBonus
 * entries each parsed from its own child, written in declaration order and read by element name.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.family
{
    public class FamilyTaskSpecReward : XmlMarshaller
    {
        public int level = 0; // 等级
        public int exp = 0; // 玩家经验
        public int gold = 0; // 玩家铜钱
        public MultiBonus exbonus;
        public readonly List<SpecBonus> specbonuslist = new List<SpecBonus>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "level", level);
            Write(_1, "exp", exp);
            Write(_1, "gold", gold);
            Write(_1, "exbonus", exbonus);
            Write(_1, "specbonuslist", specbonuslist);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "level": level = ReadInt(_2); break;
                    case "exp": exp = ReadInt(_2); break;
                    case "gold": gold = ReadInt(_2); break;
                    case "exbonus": exbonus = ReadObject<MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus"); break;
                    // Each child becomes a SpecBonus built from the type name
                    // xml.cfg.family.SpecBonus and is appended in document order, so list position
                    // follows the XML.
                    case "specbonuslist": GetChilds(_2).ForEach(_3 => specbonuslist.Add(ReadObject<SpecBonus>(_3, "xml.cfg.family.SpecBonus"))); break;
                }
            }
        }
    }
}
