/*
 * Defines the HuiWu config and its per-rank reward record, both mapped to XML by element name.
 * HuiWu gathers an ectype id, a MinLevel requirement, selection counts, rank and position lists,
 * two Vector2 start positions, seven WeekTime points, a BattleTimeControler list, a DayLimit and
 * several MultiBonus rewards. battleaward holds rankAward entries, each pairing an int rank with
 * one MultiBonus. Nested objects are parsed with ReadObject given a fully qualified type name from
 * the condition, action, common, map or huiwu namespaces.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using xml.cfg.common;
using xml.cfg.map;
namespace xml.cfg.huiwu
{
    public class HuiWu : XmlMarshaller
    {
        /// <summary>
        /// Class-level constants; they are neither written nor read. Several share small values
        /// with unrelated constants (three of them are 4), so match them by name, not by value.
        /// </summary>
        public const int ELIMINATE_RANK = 3088;
        public const int BAOSONG_RANK = 12;
        public const int DIRECT_ELECTION = 4;
        public const int PRESELECT_BROCAST_TERMINAL = 4;
        public const int HUIWU_PRESELECTION1_SUCC_MAILID = 4;
        public const int HUIWU_PRESELECTION1_FAIL_MAILID = 5;
        public const int HUIWU_PRESELECTION2_SUCC_MAILID = 6;
        public const int HUIWU_PRESELECTION2_FAIL_MAILID = 7;
        public const int HUIWU_BATTLE_FAIL_MAILID = 8;
        public const int HUIWU_BATTLE_WIN_MAILID = 14;
        public const int HUIWU_CHAMPION_MAILID = 9;
        public const int HUIWU_CONTINUE_CHAMPION_MAILID = 10;
        public const int CHAMPION_CTX_CELEBRITY = 1;
        public const int CHAMPION_CTX_MAIN = 2;
        public int ectypeid = 0;

        /// <summary>
        /// requirelevel and every other object-typed field stay null until Read meets their
        /// element, and Write is then handed that null.
        /// </summary>
        public xml.cfg.cmd.condition.MinLevel requirelevel;

        public int areaid = 0;

        public int countdown = 0;

        public int ectypetime = 0;

        /// <summary>
        /// The four preselect counts are independent ints, and nothing here relates one to another.
        /// </summary>
        public int preselect1num = 0;

        public int preselect2num = 0;

        public int preselect2priornum = 0;

        public int preselect2luckynum = 0;

        /// <summary>
        /// specialranks and specialpositions are read independently, one int per child each;
        /// nothing here ties their lengths together or pairs their entries.
        /// </summary>
        public readonly List<int> specialranks = new List<int>();

        public readonly List<int> specialpositions = new List<int>();

        public Vector2 player1bornposition;

        public Vector2 player2bornposition;

        public WeekTime enrollopen;

        public WeekTime enrollend;

        public WeekTime preselectopen1;

        public WeekTime preselectend1;

        public WeekTime preselectopen2;

        public WeekTime preselectend2;

        public WeekTime battleopen;

        public int mainregionid = 0;

        /// <summary>
        /// battletime and battleaward are readonly lists that Read appends to without clearing, so
        /// a repeated element or a second Read into one instance accumulates entries.
        /// </summary>
        public readonly List<BattleTimeControler> battletime = new List<BattleTimeControler>();

        public DayLimit daiylyworshiptimes;

        public MultiBonus dailyworshipaward;

        public MultiBonus guessaward;

        public MultiBonus enrollaward;

        public MultiBonus preselectaward;

        public readonly List<rankAward> battleaward = new List<rankAward>();

        public int continuitytimes = 0;

        public MultiBonus continuityaward;

        /// <summary>
        /// Write emits player1bornposition and player2bornposition right after areaid, not in
        /// declaration order. Read matches by name, so it parses either order, but the written
        /// element order is this one.
        /// </summary>
        public override void Write(TextWriter _3)
        {
            Write(_3, "ectypeid", ectypeid);
            Write(_3, "requirelevel", requirelevel);
            Write(_3, "areaid", areaid);
            Write(_3, "player1bornposition", player1bornposition);
            Write(_3, "player2bornposition", player2bornposition);
            Write(_3, "countdown", countdown);
            Write(_3, "ectypetime", ectypetime);
            Write(_3, "preselect1num", preselect1num);
            Write(_3, "preselect2num", preselect2num);
            Write(_3, "preselect2priornum", preselect2priornum);
            Write(_3, "preselect2luckynum", preselect2luckynum);
            Write(_3, "specialranks", specialranks);
            Write(_3, "specialpositions", specialpositions);
            Write(_3, "enrollopen", enrollopen);
            Write(_3, "enrollend", enrollend);
            Write(_3, "preselectopen1", preselectopen1);
            Write(_3, "preselectend1", preselectend1);
            Write(_3, "preselectopen2", preselectopen2);
            Write(_3, "preselectend2", preselectend2);
            Write(_3, "battleopen", battleopen);
            Write(_3, "mainregionid", mainregionid);
            Write(_3, "battletime", battletime);
            Write(_3, "daiylyworshiptimes", daiylyworshiptimes);
            Write(_3, "dailyworshipaward", dailyworshipaward);
            Write(_3, "guessaward", guessaward);
            Write(_3, "enrollaward", enrollaward);
            Write(_3, "preselectaward", preselectaward);
            // battleaward is written as a list of rankAward objects, each producing its own rank
            // and award elements.
            Write(_3, "battleaward", battleaward);
            Write(_3, "continuitytimes", continuitytimes);
            Write(_3, "continuityaward", continuityaward);
        }
        /// <summary>
        /// Each child is dispatched by its exact element name. Unknown names are ignored, so a
        /// misspelled element leaves its field at the default without error.
        /// </summary>
        public override void Read(XmlNode _2)
        {
            foreach (XmlNode _3 in GetChilds(_2))
            {
                switch (_3.Name)
                {
                    case "ectypeid":
                        this.ectypeid = ReadInt(_3);
                        break;
                    case "requirelevel":
                        // requirelevel is read as a single MinLevel object, not through the
                        // ReadDynamicObject path the guide condition lists use.
                        this.requirelevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(_3, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "areaid":
                        this.areaid = ReadInt(_3);
                        break;
                    case "countdown":
                        this.countdown = ReadInt(_3);
                        break;
                    case "ectypetime":
                        this.ectypetime = ReadInt(_3);
                        break;
                    case "preselect1num":
                        this.preselect1num = ReadInt(_3);
                        break;
                    case "preselect2num":
                        this.preselect2num = ReadInt(_3);
                        break;
                    case "preselect2priornum":
                        this.preselect2priornum = ReadInt(_3);
                        break;
                    case "preselect2luckynum":
                        this.preselect2luckynum = ReadInt(_3);
                        break;
                    case "specialranks":
                        GetChilds(_3).ForEach(item0 => this.specialranks.Add(ReadInt(item0)));
                        break;
                    case "specialpositions":
                        GetChilds(_3).ForEach(item0 => this.specialpositions.Add(ReadInt(item0)));
                        break;
                    case "player1bornposition":
                        this.player1bornposition = ReadObject<Vector2>(_3, "xml.cfg.map.Vector2");
                        break;
                    case "player2bornposition":
                        this.player2bornposition = ReadObject<Vector2>(_3, "xml.cfg.map.Vector2");
                        break;
                    case "enrollopen":
                        this.enrollopen = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "enrollend":
                        this.enrollend = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "preselectopen1":
                        this.preselectopen1 = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "preselectend1":
                        this.preselectend1 = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "preselectopen2":
                        this.preselectopen2 = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "preselectend2":
                        this.preselectend2 = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "battleopen":
                        this.battleopen = ReadObject<WeekTime>(_3, "xml.cfg.common.WeekTime");
                        break;
                    case "mainregionid":
                        this.mainregionid = ReadInt(_3);
                        break;
                    case "battletime":
                        // Each battletime child becomes one BattleTimeControler, in document
                        // order.
                        GetChilds(_3).ForEach(item0 => this.battletime.Add(ReadObject<BattleTimeControler>(item0, "xml.cfg.huiwu.BattleTimeControler")));
                        break;
                    case "daiylyworshiptimes":
                        // The DayLimit condition type is reused here as a plain nested object.
                        this.daiylyworshiptimes = ReadObject<xml.cfg.cmd.condition.DayLimit>(_3, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    case "dailyworshipaward":
                        // The five single reward fields (daily worship, guess, enroll, preselect,
                        // continuity) are each one MultiBonus. A later duplicate element replaces
                        // the earlier object.
                        this.dailyworshipaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "guessaward":
                        this.guessaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "enrollaward":
                        this.enrollaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "preselectaward":
                        this.preselectaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                    case "battleaward":
                        // Each battleaward child is parsed as a rankAward. Ranks are neither
                        // sorted nor checked for duplicates here, so entries keep document order.
                        GetChilds(_3).ForEach(item0 => this.battleaward.Add(ReadObject<xml.cfg.huiwu.rankAward>(item0, "xml.cfg.huiwu.rankAward")));
                        break;
                    case "continuitytimes":
                        this.continuitytimes = ReadInt(_3);
                        break;
                    case "continuityaward":
                        this.continuityaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Pairs an int rank with one MultiBonus. rank stays 0 and award stays null when their elements
    /// are absent.
    /// </summary>
    public class rankAward : XmlMarshaller
    {
        public int rank = 0;

        public MultiBonus award;

        public override void Write(TextWriter _3)
        {
            Write(_3, "rank", rank);
            Write(_3, "award", award);
        }
        public override void Read(XmlNode _2)
        {
            foreach (XmlNode _3 in GetChilds(_2))
            {
                switch (_3.Name)
                {
                    case "rank":
                        this.rank = ReadInt(_3);
                        break;
                    case "award":
                        this.award = ReadObject<xml.cfg.cmd.action.MultiBonus>(_3, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
