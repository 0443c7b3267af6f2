/*
 * Pairs a level with a JingYan reward, written as two named elements and read back by name. When
 * their elements are absent, bonus stays null and level stays 0; other children are ignored.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class FamilyTeamLevelReward : XmlMarshaller
    {
        public int level = 0;
        public xml.cfg.cmd.action.JingYan bonus;

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "level", level);
            XmlMarshaller.Write(_1, "bonus", bonus);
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
                    case "bonus":
                        bonus = (xml.cfg.cmd.action.JingYan)XmlMarshaller.ReadObject<xml.cfg.cmd.action.JingYan>(_2, "xml.cfg.cmd.action.JingYan");
                        break;
                }
            }
        }

    }
}
