/*
 * Wraps a single integer list, probablilty, written under that element name and read back by
 * appending each child's integer in document order, with any other element name ignored.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    public class AmuletWash : XmlMarshaller
    {
        public readonly List<int> probablilty = new List<int>(); // 洗练分值与品质符合的判定概率

        public override void Write(TextWriter _1)
        {
            Write(_1, "probablilty", probablilty);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "probablilty": GetChilds(_2).ForEach(_3 => probablilty.Add(ReadInt(_3))); break;
                }
            }
        }
    }
}
