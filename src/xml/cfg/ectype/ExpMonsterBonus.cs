/*
 * Pairs a kill count with a description and a MultiBonus reward, written as three named elements
 * and read back by element name. killbonus stays null if its element is missing, and unknown
 * children are ignored.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpMonsterBonus : XmlMarshaller
    {
        /// <summary>
        /// killnum keeps its default of 0 when Read finds no killnum element.
        /// </summary>
        public int killnum = 0;
        public string bonusdes = "";
        public xml.cfg.cmd.action.MultiBonus killbonus;

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "killnum", killnum);
            XmlMarshaller.Write(_1, "bonusdes", bonusdes);
            XmlMarshaller.Write(_1, "killbonus", killbonus);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "killnum":
                        killnum = (Int32)XmlMarshaller.ReadInt(_2);
                        break;
                    case "bonusdes":
                        bonusdes = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "killbonus":
                        killbonus = (xml.cfg.cmd.action.MultiBonus)XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }

    }
}
