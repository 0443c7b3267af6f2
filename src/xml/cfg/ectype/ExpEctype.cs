/*
 * Holds one ectype entry's settings as a flat set of scalar, list and nested-object fields, and
 * converts it to and from XML. Write emits each field as a named child element through
 * XmlMarshaller's static helpers, and it checks ectypetype against Enums.EctypeType. Read walks
 * the child elements of a node and dispatches on element name, so element order does not matter.
 * Nested objects are built through ReadObject with their full type name, and list items are
 * appended one child at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpEctype : XmlMarshaller
    {
        public int id = 0;
        /// <summary>
        /// ectypetype starts as "NULL" and is checked against Enums.EctypeType only on Write, so a
        /// value read from XML is not validated until the object is written back.
        /// </summary>
        public string ectypetype = "NULL";
        public string storyname = "";
        public string introduction = "";
        public string decs = "";
        public string backgroundpic = "";
        /// <summary>
        /// The lists are readonly and created once; Read adds to them and never clears them, so
        /// reading twice into the same instance appends a second copy of every entry.
        /// </summary>
        public readonly List<int> showbonusid = new List<int>();
        public int mainregionid = 0;
        /// <summary>
        /// The object-typed fields costtili, openlevel, ectyperandomdrop and sweepinfo stay null
        /// until Read meets their element.
        /// </summary>
        public xml.cfg.cmd.condition.TiLi costtili;
        public xml.cfg.cmd.condition.MinLevel openlevel;
        public string showlv = "";
        public int battlepower = 0;
        public int doublebonustime = 0;
        public xml.cfg.cmd.action.RandomBonus ectyperandomdrop;
        public int monsterreftime = 0;
        public int buffstartindex = 0;
        public readonly List<ExpMonsterInfo> monsters = new List<ExpMonsterInfo>();
        public readonly List<int> buffs = new List<int>();
        public SweepInfo sweepinfo;
        /// <summary>
        /// OPEN_CG and CHANGE_CG are compile-time constants and take no part in Write or Read.
        /// </summary>
        public const int OPEN_CG = 10009005;
        public const int CHANGE_CG = 10009006;

        override public void Write(System.IO.TextWriter _1)
        {
            // Elements are written in a fixed order that differs from the field declaration order,
            // with costtili second. Read matches by name, so reordering these lines changes the
            // output layout but not what Read recovers.
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "costtili", costtili);
            // The ectypetype element goes to the writer before the enum check runs. An invalid
            // value therefore throws only after its own element and all earlier ones have been
            // written, and the exception message includes the bad value.
            XmlMarshaller.Write(_1, "ectypetype", ectypetype); if (!Enums.EctypeType.Contains(ectypetype)) throw new Exception("EctypeType.ectypetype=" + ectypetype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "storyname", storyname);
            XmlMarshaller.Write(_1, "introduction", introduction);
            XmlMarshaller.Write(_1, "decs", decs);
            XmlMarshaller.Write(_1, "backgroundpic", backgroundpic);
            XmlMarshaller.Write<int>(_1, "showbonusid", showbonusid);
            XmlMarshaller.Write(_1, "mainregionid", mainregionid);
            XmlMarshaller.Write(_1, "openlevel", openlevel);
            XmlMarshaller.Write(_1, "showlv", showlv);
            XmlMarshaller.Write(_1, "battlepower", battlepower);
            XmlMarshaller.Write(_1, "doublebonustime", doublebonustime);
            XmlMarshaller.Write(_1, "ectyperandomdrop", ectyperandomdrop);
            XmlMarshaller.Write(_1, "monsterreftime", monsterreftime);
            XmlMarshaller.Write(_1, "buffstartindex", buffstartindex);
            XmlMarshaller.Write<ExpMonsterInfo>(_1, "monsters", monsters);
            XmlMarshaller.Write<int>(_1, "buffs", buffs);
            XmlMarshaller.Write(_1, "sweepinfo", sweepinfo);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Each child is matched by its exact, case-sensitive element name. Unknown names fall
            // through the switch untouched, and a repeated scalar element overwrites the earlier
            // value, so the last one wins.
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        id = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "costtili":
                        costtili = (xml.cfg.cmd.condition.TiLi)XmlMarshaller.ReadObject<xml.cfg.cmd.condition.TiLi>(_2, "xml.cfg.cmd.condition.TiLi");
                        break;
                    case "ectypetype":
                        ectypetype = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "storyname":
                        storyname = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "introduction":
                        introduction = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "decs":
                        decs = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "backgroundpic":
                        backgroundpic = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "showbonusid":
                        // Each child of showbonusid becomes one int, in list order; for example,
                        // three children reading 5, 7 and 9 append [5, 7, 9] after whatever the
                        // list already holds.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => showbonusid.Add((Int32)XmlMarshaller.ReadInt(_3))); break;
                    case "mainregionid":
                        mainregionid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "openlevel":
                        openlevel = (xml.cfg.cmd.condition.MinLevel)XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "showlv":
                        showlv = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "battlepower":
                        battlepower = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "doublebonustime":
                        doublebonustime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "ectyperandomdrop":
                        ectyperandomdrop = (xml.cfg.cmd.action.RandomBonus)XmlMarshaller.ReadObject<xml.cfg.cmd.action.RandomBonus>(_2, "xml.cfg.cmd.action.RandomBonus");
                        break;
                    case "monsterreftime":
                        monsterreftime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "buffstartindex":
                        buffstartindex = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "monsters":
                        // Each child of monsters is built as a separate ExpMonsterInfo through
                        // ReadObject. The second argument is the full name of the same type given
                        // as the generic argument.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsters.Add((ExpMonsterInfo)XmlMarshaller.ReadObject<ExpMonsterInfo>(_3, "xml.cfg.ectype.ExpMonsterInfo")));
                        break;
                    case "buffs":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => buffs.Add((Int32)XmlMarshaller.ReadInt(_3)));
                        break;
                    case "sweepinfo":
                        sweepinfo = (SweepInfo)XmlMarshaller.ReadObject<SweepInfo>(_2, "xml.cfg.ectype.SweepInfo");
                        break;
                }
            }
        }

    }
}
