/*
 * Holds a refmsg string and a list of CurrencyMonsterRef entries. Write emits both as named
 * elements, and Read rebuilds them by name, adding one CurrencyMonsterRef for each child of the
 * monsterref element.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
    public class ExpMonsterInfo : XmlMarshaller
    {
        public string refmsg = "";
        /// <summary>
        /// Read appends to monsterref without clearing it, so reading into the same instance twice
        /// doubles its entries.
        /// </summary>
        public readonly List<CurrencyMonsterRef> monsterref = new List<CurrencyMonsterRef>();

        override public void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "refmsg", refmsg);
            XmlMarshaller.Write<CurrencyMonsterRef>(_1, "monsterref", monsterref);
        }

        override public void Read(System.Xml.XmlNode _1)
        {
            foreach (System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "refmsg":
                        refmsg = (string)XmlMarshaller.ReadString(_2);
                        break;
                    case "monsterref":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => monsterref.Add((CurrencyMonsterRef)XmlMarshaller.ReadObject<CurrencyMonsterRef>(_3, "xml.cfg.ectype.CurrencyMonsterRef")));
                        break;
                }
            }
        }

    }
}
