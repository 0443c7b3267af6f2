/*
 * Per-level reward row of five integers, written and read under the field names, with any absent
 * element leaving its field at 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.family
{
    public class FamilyTaskReward : XmlMarshaller
    {
        public int level = 0; // 等级
        public int exp = 0; // 玩家经验
        public int gold = 0; // 玩家铜钱
        public int familyexp = 0; // 家族经验
        public int familygold = 0; // 家族资金

        public override void Write(TextWriter _1)
        {
            Write(_1, "level", level);
            Write(_1, "exp", exp);
            Write(_1, "gold", gold);
            Write(_1, "familyexp", familyexp);
            Write(_1, "familygold", familygold);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    // A repeated element overwrites the earlier value, so the last level, exp,
                    // gold, familyexp or familygold in the node wins.
                    case "level": level = ReadInt(_2); break;
                    case "exp": exp = ReadInt(_2); break;
                    case "gold": gold = ReadInt(_2); break;
                    case "familyexp": familyexp = ReadInt(_2); break;
                    case "familygold": familygold = ReadInt(_2); break;
                }
            }
        }
    }
}
