/*
 * Holds one monster record: level bounds, battle power, a monster id, float position and scale,
 * plus lists of ExpMonsterRef and ExpMonsterBonus entries. Write and Read map each field to a
 * named child element; floats are read through ReadFloat. Each list child is built as its own
 * nested object, which then reads its own children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpMonsterMsg : XmlMarshaller
    {
        /// <summary>
        /// minlevel and maxlevel are stored as read; nothing here checks that minlevel does not
        /// exceed maxlevel.
        /// </summary>
        public int minlevel = 0;
        public int maxlevel = 0;
        public int battlepower = 0;
        public int monsterid = 0;
        public float positionx = 0;
        public float positiony = 0;
        /// <summary>
        /// scale defaults to 0 rather than 1, so an entry without a scale element carries a scale
        /// of 0.
        /// </summary>
        public float scale = 0;
        public readonly List<ExpMonsterRef> monsterref = new List<ExpMonsterRef>();
        public readonly List<ExpMonsterBonus> monsterbonus = new List<ExpMonsterBonus>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "minlevel", minlevel);
            XmlMarshaller.Write(_1, "maxlevel", maxlevel);
            XmlMarshaller.Write(_1, "battlepower", battlepower);
            XmlMarshaller.Write(_1, "monsterid", monsterid);
            XmlMarshaller.Write(_1, "positionx", positionx);
            XmlMarshaller.Write(_1, "positiony", positiony);
            XmlMarshaller.Write(_1, "scale", scale);
            XmlMarshaller.Write<ExpMonsterRef>(_1, "monsterref", monsterref);
            XmlMarshaller.Write<ExpMonsterBonus>(_1, "monsterbonus", monsterbonus);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            // Each child name selects one field and unknown names are ignored. A repeated scalar
            // name leaves the last value, while a list name appends every child it contains.
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "minlevel":
                        minlevel = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "maxlevel":
                        maxlevel = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "battlepower":
                        battlepower = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "monsterid":
                        monsterid = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "positionx":
                        positionx = (float)XmlMarshaller.ReadFloat(_2);
                        break;
                    case "positiony":
                        positiony = (float)XmlMarshaller.ReadFloat(_2);
                        break;
                    case "scale":
                        scale = (float)XmlMarshaller.ReadFloat(_2);
                        break;
                    case "monsterref":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsterref.Add((ExpMonsterRef)XmlMarshaller.ReadObject<ExpMonsterRef>(_3, "xml.cfg.ectype.ExpMonsterRef")));
                        break;
                    case "monsterbonus":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsterbonus.Add((ExpMonsterBonus)XmlMarshaller.ReadObject<ExpMonsterBonus>(_3, "xml.cfg.ectype.ExpMonsterBonus")));
                        break;
                }
            }
        }

    }
}
