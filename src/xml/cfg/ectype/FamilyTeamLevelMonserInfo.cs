/*
 * Groups a level with its list of FamilyTeamMonsterWave entries. Write emits the level and then
 * the waves; Read sets level and appends one wave for each child of the monsterwaves element,
 * keeping document order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class FamilyTeamLevelMonserInfo : XmlMarshaller
    {
        public int level = 0;
        /// <summary>
        /// Read never clears monsterwaves, so a second Read into the same instance adds the waves
        /// again.
        /// </summary>
        public readonly List<FamilyTeamMonsterWave> monsterwaves = new List<FamilyTeamMonsterWave>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "level", level);
            XmlMarshaller.Write<FamilyTeamMonsterWave>(_1, "monsterwaves", monsterwaves);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "level":
                        level = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "monsterwaves":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsterwaves.Add((FamilyTeamMonsterWave)XmlMarshaller.ReadObject<FamilyTeamMonsterWave>(_3, "xml.cfg.ectype.FamilyTeamMonsterWave")));
                        break;
                }
            }
        }

    }
}
