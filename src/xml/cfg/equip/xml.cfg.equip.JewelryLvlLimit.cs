/*
 * Pairs an integer level with an integer list. Both are written in that order and read back by
 * child name, with the list gathered from the children of its element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip
{
    public class JewelryLvlLimit : XmlMarshaller
    {
        public int level = 0;//玩家等级
        public readonly List<int> jewelrylvl = new List<int>();//首饰等级

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "level", level);
            XmlMarshaller.Write(_1, "jewelrylvl", jewelrylvl);
        }

        override public void Read(XmlNode _1)
        {
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "level":
                        this.level = XmlMarshaller.ReadInt(_2);
                        break;

                    case "jewelrylvl":
                        // Each child of jewelrylvl adds one ReadInt result, so three children add
                        // three entries.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => jewelrylvl.Add(XmlMarshaller.ReadInt(_3)));
                        break;



                }
            }
        }
    }
}
