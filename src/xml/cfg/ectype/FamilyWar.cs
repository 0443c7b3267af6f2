// This is generated file. DO NOT EDIT!
namespace xml.cfg.ectype
{
    using xml.cfg;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    public class FamilyWar : xml.cfg.XmlMarshaller
    {
        public int ectypeid = (int)0;

        public int bornregion1 = (int)0;

        public int bornregion2 = (int)0;

        public int reviveregion1 = (int)0;

        public int reviveregion2 = (int)0;

        public int regionbeforebattlebegin1 = (int)0;

        public int regionbeforebattlebegin2 = (int)0;

        public int mainregionid = (int)0;

        public int reentercooldown = (int)0;

        public int daychallengenum = (int)0;

        public int minfamilylevel = (int)0;

        public int minonlinemembernum = (int)0;

        public int challengeexpiretime = (int)0;

        public int battlenum = (int)0;

        public int maxfamilymembernum = (int)0;

        public int maxhistorynum = (int)0;

        public int revivebuffid = (int)0;

        public int countdown = (int)0;

        public readonly System.Collections.Generic.List<xml.cfg.ectype.FamilyWarLevelRangeInfo> levelranges = new System.Collections.Generic.List<xml.cfg.ectype.FamilyWarLevelRangeInfo>();

        public readonly System.Collections.Generic.List<xml.cfg.ectype.BossMonsterInfo> bossranges = new System.Collections.Generic.List<xml.cfg.ectype.BossMonsterInfo>();

        public int killplayerorpetscore = (int)0;

        public int killanimalscore = (int)0;

        public readonly System.Collections.Generic.List<int> killtowerscores = new System.Collections.Generic.List<int>();

        public readonly System.Collections.Generic.List<xml.cfg.map.Vector2> towerpositions1 = new System.Collections.Generic.List<xml.cfg.map.Vector2>();

        public readonly System.Collections.Generic.List<xml.cfg.map.Vector2> towerpositions2 = new System.Collections.Generic.List<xml.cfg.map.Vector2>();

        public readonly System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward> victoryaward = new System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward>();

        public readonly System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward> defeataward = new System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward>();

        public readonly System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward> drawaward = new System.Collections.Generic.List<xml.cfg.ectype.FamilyWarAward>();

        public readonly System.Collections.Generic.Dictionary<int, xml.cfg.cmd.action.MultiBonus> damagerankingaward = new System.Collections.Generic.Dictionary<int, xml.cfg.cmd.action.MultiBonus>();

        public int winfamilybonus = (int)0;

        public int losefamilybonus = (int)0;

        public readonly System.Collections.Generic.List<xml.cfg.common.WeekTimeRange> timelimit = new System.Collections.Generic.List<xml.cfg.common.WeekTimeRange>();

        public string decs = "";

        public const int WAR_WIN_MAIL_ID = (int)18;

        public const int WAR_FAIL_MAIL_ID = (int)19;

        public const int WAR_DRAW_MAIL_ID = (int)20;

        /// <summary>
        /// 将当前实例写入Xml
        /// </summary>
        /// <param name="tw">Xml的输出流</param>
        public override void Write(System.IO.TextWriter tw)
        {
            xml.cfg.XmlMarshaller.Write(tw, "ectypeid", this.ectypeid);
            xml.cfg.XmlMarshaller.Write(tw, "bornregion1", this.bornregion1);
            xml.cfg.XmlMarshaller.Write(tw, "bornregion2", this.bornregion2);
            xml.cfg.XmlMarshaller.Write(tw, "reviveregion1", this.reviveregion1);
            xml.cfg.XmlMarshaller.Write(tw, "reviveregion2", this.reviveregion2);
            xml.cfg.XmlMarshaller.Write(tw, "regionbeforebattlebegin1", this.regionbeforebattlebegin1);
            xml.cfg.XmlMarshaller.Write(tw, "regionbeforebattlebegin2", this.regionbeforebattlebegin2);
            xml.cfg.XmlMarshaller.Write(tw, "mainregionid", this.mainregionid);
            xml.cfg.XmlMarshaller.Write(tw, "reentercooldown", this.reentercooldown);
            xml.cfg.XmlMarshaller.Write(tw, "daychallengenum", this.daychallengenum);
            xml.cfg.XmlMarshaller.Write(tw, "minfamilylevel", this.minfamilylevel);
            xml.cfg.XmlMarshaller.Write(tw, "minonlinemembernum", this.minonlinemembernum);
            xml.cfg.XmlMarshaller.Write(tw, "challengeexpiretime", this.challengeexpiretime);
            xml.cfg.XmlMarshaller.Write(tw, "battlenum", this.battlenum);
            xml.cfg.XmlMarshaller.Write(tw, "maxfamilymembernum", this.maxfamilymembernum);
            xml.cfg.XmlMarshaller.Write(tw, "maxhistorynum", this.maxhistorynum);
            xml.cfg.XmlMarshaller.Write(tw, "revivebuffid", this.revivebuffid);
            xml.cfg.XmlMarshaller.Write(tw, "countdown", this.countdown);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.FamilyWarLevelRangeInfo>(tw, "levelranges", this.levelranges);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.BossMonsterInfo>(tw, "bossranges", this.bossranges);
            xml.cfg.XmlMarshaller.Write(tw, "killplayerorpetscore", this.killplayerorpetscore);
            xml.cfg.XmlMarshaller.Write(tw, "killanimalscore", this.killanimalscore);
            xml.cfg.XmlMarshaller.Write<int>(tw, "killtowerscores", this.killtowerscores);
            xml.cfg.XmlMarshaller.Write<xml.cfg.map.Vector2>(tw, "towerpositions1", this.towerpositions1);
            xml.cfg.XmlMarshaller.Write<xml.cfg.map.Vector2>(tw, "towerpositions2", this.towerpositions2);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.FamilyWarAward>(tw, "victoryaward", this.victoryaward);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.FamilyWarAward>(tw, "defeataward", this.defeataward);
            xml.cfg.XmlMarshaller.Write<xml.cfg.ectype.FamilyWarAward>(tw, "drawaward", this.drawaward);
            xml.cfg.XmlMarshaller.Write<int, xml.cfg.cmd.action.MultiBonus>(tw, "damagerankingaward", this.damagerankingaward);
            xml.cfg.XmlMarshaller.Write(tw, "winfamilybonus", this.winfamilybonus);
            xml.cfg.XmlMarshaller.Write(tw, "losefamilybonus", this.losefamilybonus);
            xml.cfg.XmlMarshaller.Write<xml.cfg.common.WeekTimeRange>(tw, "timelimit", this.timelimit);
            xml.cfg.XmlMarshaller.Write(tw, "decs", this.decs);
        }

        /// <summary>
        /// 从指定节点将Xml加载进实例
        /// </summary>
        /// <param name="node">指定的xml节点</param>
        public override void Read(System.Xml.XmlNode node)
        {
            foreach (System.Xml.XmlNode node0 in xml.cfg.XmlMarshaller.GetChilds(node))
            {
                switch (node0.Name)
                {
                    case "ectypeid":
                        this.ectypeid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "bornregion1":
                        this.bornregion1 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "bornregion2":
                        this.bornregion2 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "reviveregion1":
                        this.reviveregion1 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "reviveregion2":
                        this.reviveregion2 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "regionbeforebattlebegin1":
                        this.regionbeforebattlebegin1 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "regionbeforebattlebegin2":
                        this.regionbeforebattlebegin2 = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "mainregionid":
                        this.mainregionid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "reentercooldown":
                        this.reentercooldown = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "daychallengenum":
                        this.daychallengenum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "minfamilylevel":
                        this.minfamilylevel = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "minonlinemembernum":
                        this.minonlinemembernum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "challengeexpiretime":
                        this.challengeexpiretime = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "battlenum":
                        this.battlenum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "maxfamilymembernum":
                        this.maxfamilymembernum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "maxhistorynum":
                        this.maxhistorynum = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "revivebuffid":
                        this.revivebuffid = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "countdown":
                        this.countdown = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "levelranges":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.levelranges.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.FamilyWarLevelRangeInfo>(child, "xml.cfg.ectype.FamilyWarLevelRangeInfo"));
                        });
                        break;
                    case "bossranges":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.bossranges.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.BossMonsterInfo>(child, "xml.cfg.ectype.BossMonsterInfo"));
                        });
                        break;
                    case "killplayerorpetscore":
                        this.killplayerorpetscore = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "killanimalscore":
                        this.killanimalscore = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "killtowerscores":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.killtowerscores.Add(xml.cfg.XmlMarshaller.ReadInt(child));
                        });
                        break;
                    case "towerpositions1":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.towerpositions1.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(child, "xml.cfg.map.Vector2"));
                        });
                        break;
                    case "towerpositions2":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.towerpositions2.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(child, "xml.cfg.map.Vector2"));
                        });
                        break;
                    case "victoryaward":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.victoryaward.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.FamilyWarAward>(child, "xml.cfg.ectype.FamilyWarAward"));
                        });
                        break;
                    case "defeataward":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.defeataward.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.FamilyWarAward>(child, "xml.cfg.ectype.FamilyWarAward"));
                        });
                        break;
                    case "drawaward":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.drawaward.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.ectype.FamilyWarAward>(child, "xml.cfg.ectype.FamilyWarAward"));
                        });
                        break;
                    case "damagerankingaward":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.damagerankingaward.Add(xml.cfg.XmlMarshaller.ReadInt(xml.cfg.XmlMarshaller.GetOnlyChild(child, "key")), xml.cfg.XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(xml.cfg.XmlMarshaller.GetOnlyChild(child, "value"), "xml.cfg.cmd.action.MultiBonus"));
                        });
                        break;
                    case "winfamilybonus":
                        this.winfamilybonus = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "losefamilybonus":
                        this.losefamilybonus = xml.cfg.XmlMarshaller.ReadInt(node0);
                        break;
                    case "timelimit":
                        xml.cfg.XmlMarshaller.GetChilds(node0).ForEach((child) =>
                        {
                            this.timelimit.Add(xml.cfg.XmlMarshaller.ReadObject<xml.cfg.common.WeekTimeRange>(child, "xml.cfg.common.WeekTimeRange"));
                        });
                        break;
                    case "decs":
                        this.decs = xml.cfg.XmlMarshaller.ReadString(node0);
                        break;
                }
            }
        }
    }
}
