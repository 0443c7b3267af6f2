/*
 * Holds a family team ectype's settings: an ectype id, a DayLimit condition, team size and buff
 * ids, a wave interval, a region, shown rewards, and per-level lists of monster waves and rewards.
 * Write emits each as a named element. Read dispatches on element name and builds the nested
 * FamilyTeamLevelMonserInfo and FamilyTeamLevelReward records, which each read their own level and
 * payload. A full read therefore descends one level further, into FamilyTeamMonsterWave entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class FamilyTeam : XmlMarshaller
    {
        public int ectypeid = 0;
        public xml.cfg.cmd.condition.DayLimit rewardfinishnum;
        public int minteammembernum = 0;
        public int enteradddbuffid = 0;
        public int waveinterval = 0;
        public int mainregionid = 0;
        public xml.cfg.cmd.action.OneItems showrewards;
        /// <summary>
        /// levelmonsterinfos and levelbonus are separate lists, and each record carries its own
        /// level value; nothing here links the two lists or checks that each level appears only
        /// once.
        /// </summary>
        public readonly List<FamilyTeamLevelMonserInfo> levelmonsterinfos = new List<FamilyTeamLevelMonserInfo>();
        public readonly List<FamilyTeamLevelReward> levelbonus = new List<FamilyTeamLevelReward>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "ectypeid", ectypeid);
            XmlMarshaller.Write(_1, "rewardfinishnum", rewardfinishnum);
            XmlMarshaller.Write(_1, "minteammembernum", minteammembernum);
            XmlMarshaller.Write(_1, "enteradddbuffid", enteradddbuffid);
            XmlMarshaller.Write(_1, "waveinterval", waveinterval);
            XmlMarshaller.Write(_1, "mainregionid", mainregionid);
            XmlMarshaller.Write(_1, "showrewards", showrewards);
            XmlMarshaller.Write<FamilyTeamLevelMonserInfo>(_1, "levelmonsterinfos", levelmonsterinfos);
            XmlMarshaller.Write<FamilyTeamLevelReward>(_1, "levelbonus", levelbonus);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Matching is by exact element name and unknown names are skipped. Absent scalars keep
            // 0, and rewardfinishnum and showrewards stay null if their elements are missing.
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "ectypeid":
                        ectypeid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "rewardfinishnum":
                        rewardfinishnum = (xml.cfg.cmd.condition.DayLimit)XmlMarshaller.ReadObject<xml.cfg.cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    case "minteammembernum":
                        minteammembernum = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "enteradddbuffid":
                        enteradddbuffid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "waveinterval":
                        waveinterval = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "mainregionid":
                        mainregionid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "showrewards":
                        showrewards = (xml.cfg.cmd.action.OneItems)XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItems>(_2, "xml.cfg.cmd.action.OneItems");
                        break;
                    case "levelmonsterinfos":
                        // Each child becomes one FamilyTeamLevelMonserInfo in document order and
                        // is appended without clearing earlier entries.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => levelmonsterinfos.Add((FamilyTeamLevelMonserInfo)XmlMarshaller.ReadObject<FamilyTeamLevelMonserInfo>(_3, "xml.cfg.ectype.FamilyTeamLevelMonserInfo")));
                        break;
                    case "levelbonus":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => levelbonus.Add((FamilyTeamLevelReward)XmlMarshaller.ReadObject<FamilyTeamLevelReward>(_3, "xml.cfg.ectype.FamilyTeamLevelReward")));
                        break;
                }
            }
        }

    }
}
