/*
 * Settings for family tasks read from one XML node: integer levels, counts and times, a DayLimit
 * and a YuanBao cost object, two float rate lists, an npc id and a list of dialogue strings. Write
 * emits all thirteen fields in declaration order. Read matches each child by element name, so the
 * XML may list them in any order and unknown elements are ignored. Scalar fields take the last
 * matching element, while the three lists append one entry per child.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.family
{
    public class FamilyTaskConfig : XmlMarshaller
    {
        public int openlevel = 0;                             // 开启等级
        public int nextliblevel = 0;                             // 自动封存下轮任务的玩家等级
        public int circletaskamount = 0;                             // 轮数
        /// <summary>
        /// Built by ReadObject from the type name xml.cfg.cmd.condition.DayLimit; it keeps its
        /// default when the element is absent, and Write is handed it unchanged.
        /// </summary>
        public DayLimit daycirclelimit;             // 每日轮数上限
        public int weekbonus = 0;                             // 本周剩余轮数到达后奖励
        public int weekalert = 0;                             // 本周剩余轮数到达后提示
        public int refreshtime = 0;                             // 每天几时刷新任务和家族奖励
        public YuanBao completecost;             // 代完成价格
        /// <summary>
        /// Each child becomes one float parsed with ReadFloat, in document order; taskbonusrate and
        /// circlebonusrate are filled independently, so nothing here makes them the same length.
        /// </summary>
        public readonly List<float> taskbonusrate = new List<float>();
        public readonly List<float> circlebonusrate = new List<float>();
        public int npcid = 0;                             // 前往的追踪npc
        public int simpleclearamount = 0;                             // 每日简易消耗次数
        /// <summary>
        /// One string per child of tasktalk, kept in document order.
        /// </summary>
        public readonly List<string> tasktalk = new List<string>();             // npc对话内容

        public override void Write(TextWriter _1)
        {
            Write(_1, "openlevel", openlevel);
            Write(_1, "nextliblevel", nextliblevel);
            Write(_1, "circletaskamount", circletaskamount);
            Write(_1, "daycirclelimit", daycirclelimit);
            Write(_1, "weekbonus", weekbonus);
            Write(_1, "weekalert", weekalert);
            Write(_1, "refreshtime", refreshtime);
            Write(_1, "completecost", completecost);
            Write(_1, "taskbonusrate", taskbonusrate);
            Write(_1, "circlebonusrate", circlebonusrate);
            Write(_1, "npcid", npcid);
            Write(_1, "simpleclearamount", simpleclearamount);
            Write(_1, "tasktalk", tasktalk);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "openlevel": openlevel = ReadInt(_2); break;
                    case "nextliblevel": nextliblevel = ReadInt(_2); break;
                    case "circletaskamount": circletaskamount = ReadInt(_2); break;
                    case "daycirclelimit": daycirclelimit = ReadObject<DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit"); break;
                    case "weekbonus": weekbonus = ReadInt(_2); break;
                    case "weekalert": weekalert = ReadInt(_2); break;
                    case "refreshtime": refreshtime = ReadInt(_2); break;
                    // completecost is a YuanBao object rather than a number, built by ReadObject
                    // from its full type name.
                    case "completecost": completecost = ReadObject<YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao"); break;
                    case "taskbonusrate": GetChilds(_2).ForEach(_3 => taskbonusrate.Add(ReadFloat(_3))); break;
                    case "circlebonusrate": GetChilds(_2).ForEach(_3 => circlebonusrate.Add(ReadFloat(_3))); break;
                    case "npcid": npcid = ReadInt(_2); break;
                    case "simpleclearamount": simpleclearamount = ReadInt(_2); break;
                    case "tasktalk": GetChilds(_2).ForEach(_3 => tasktalk.Add(ReadString(_3))); break;
                }
            }
        }
    }
}
