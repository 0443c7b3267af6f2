/*
 * Pairs a minimum task amount with a MultiBonus, written in that order and read by element name;
 * the MultiBonus is built by ReadObject from xml.cfg.cmd.action.MultiBonus and keeps its default
 * if absent.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;

namespace xml.cfg.family
{
    public class SpecBonus : XmlMarshaller
    {
        public int requiretaskamount = 0;             // 最低完成队长环数
        public MultiBonus bonus;             // 完成奖励

        public override void Write(TextWriter _1)
        {
            Write(_1, "requiretaskamount", requiretaskamount);
            Write(_1, "bonus", bonus);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "requiretaskamount": requiretaskamount = ReadInt(_2); break;
                    case "bonus": bonus = ReadObject<MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus"); break;
                }
            }
        }
    }
}
