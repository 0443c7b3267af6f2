/*
 * Named bonus entry made of an integer id, a name and a list of BonusData objects, where Write and
 * Read use the same three element names and each child of bonus is parsed by ReadObject as
 * xml.cfg.equip.BonusData and appended in order.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    public class AnnealBonus : XmlMarshaller
    {
        public int id = 0;
        public string name = "";
        public readonly List<BonusData> bonus = new List<BonusData>();

        public override void Write(TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "name", name);
            Write(_1, "bonus", bonus);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id": id = ReadInt(_2); break;
                    case "name": name = ReadString(_2); break;
                    case "bonus": GetChilds(_2).ForEach(_3 => bonus.Add(ReadObject<BonusData>(_3, "xml.cfg.equip.BonusData"))); break;
                }
            }
        }
    }
}
