/*
 * Describes a monster entry made of three optional Broadcast messages, several broadcast timing
 * integers, a list of TimeControler open times, dungeon ids, a MinLevel condition and a list of
 * ExpMonsterMsg records. Write emits each field as a named child element. Read dispatches on the
 * child name and builds nested objects and list items through XmlMarshaller.ReadObject, so each
 * ExpMonsterMsg in turn reads its own ExpMonsterRef and ExpMonsterBonus lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpMonster : XmlMarshaller
    {
        public string decs = "";
        /// <summary>
        /// The three Broadcast fields share one type and differ only by element name; each stays
        /// null when its element is absent.
        /// </summary>
        public Broadcast openbroadcast;
        public Broadcast ongoingbroadcast;
        public Broadcast endbroadcast;
        public int beforeopenbroadcasttime = 0;
        public int afteropenbroadcasttime = 0;
        public int afteropenbroadcastinterval = 0;
        public int lasttime = 0;
        /// <summary>
        /// opentimes, dungeonid and monstermsg are readonly lists that Read fills without clearing,
        /// so a second Read into the same instance appends to the earlier contents.
        /// </summary>
        public readonly List<TimeControler> opentimes = new List<TimeControler>();
        public int refreshtime = 0;
        public int id = 0;
        public readonly List<int> dungeonid = new List<int>();
        public xml.cfg.cmd.condition.MinLevel minlevel;
        public readonly List<ExpMonsterMsg> monstermsg = new List<ExpMonsterMsg>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "decs", decs);
            XmlMarshaller.Write(_1, "openbroadcast", openbroadcast);
            XmlMarshaller.Write(_1, "ongoingbroadcast", ongoingbroadcast);
            XmlMarshaller.Write(_1, "endbroadcast", endbroadcast);
            XmlMarshaller.Write(_1, "beforeopenbroadcasttime", beforeopenbroadcasttime);
            XmlMarshaller.Write(_1, "afteropenbroadcasttime", afteropenbroadcasttime);
            XmlMarshaller.Write(_1, "afteropenbroadcastinterval", afteropenbroadcastinterval);
            XmlMarshaller.Write(_1, "lasttime", lasttime);
            XmlMarshaller.Write<TimeControler>(_1, "opentimes", opentimes);
            XmlMarshaller.Write(_1, "refreshtime", refreshtime);
            // minlevel is written before dungeonid here although it is declared after it. Read
            // matches by name, so this order only affects the layout of the output.
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "minlevel", minlevel);
            XmlMarshaller.Write<int>(_1, "dungeonid", dungeonid);
            XmlMarshaller.Write<ExpMonsterMsg>(_1, "monstermsg", monstermsg);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Children whose names are not in the switch are skipped. A missing scalar element
            // keeps its initial 0 or "", and a duplicated one is overwritten by the last
            // occurrence.
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "decs":
                        decs = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "openbroadcast":
                        openbroadcast = (Broadcast)XmlMarshaller.ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
                        break;
                    case "ongoingbroadcast":
                        ongoingbroadcast = (Broadcast)XmlMarshaller.ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
                        break;
                    case "endbroadcast":
                        endbroadcast = (Broadcast)XmlMarshaller.ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");
                        break;
                    case "beforeopenbroadcasttime":
                        beforeopenbroadcasttime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "afteropenbroadcasttime":
                        afteropenbroadcasttime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "afteropenbroadcastinterval":
                        afteropenbroadcastinterval = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "lasttime":
                        lasttime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "opentimes":
                        // Each child under opentimes becomes its own TimeControler, in document
                        // order.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => opentimes.Add((TimeControler)XmlMarshaller.ReadObject<TimeControler>(_3, "xml.cfg.ectype.TimeControler")));
                        break;
                    case "refreshtime":
                        refreshtime = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "id":
                        id = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "minlevel":
                        minlevel = (xml.cfg.cmd.condition.MinLevel)XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "dungeonid":
                        // dungeonid children are read as ints one by one; for example, children
                        // 101 and 102 append [101, 102].
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => dungeonid.Add((Int32)XmlMarshaller.ReadInt(_3)));
                        break;
                    case "monstermsg":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monstermsg.Add((ExpMonsterMsg)XmlMarshaller.ReadObject<ExpMonsterMsg>(_3, "xml.cfg.ectype.ExpMonsterMsg")));
                        break;
                }
            }
        }

    }
}
