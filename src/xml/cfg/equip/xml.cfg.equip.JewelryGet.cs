/*
 * Record with an integer level, two float rates and a float list, written in declaration order and
 * read back by child element name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip
{
    /**
     * 宝物获取表
     * 
     */
    public class JewelryGet : XmlMarshaller
    {
        public int getlevel = 0;//获取等级
        public float uprate = 0;//浮动比例
        public float downrate = 0;//摇一摇回退比例
        /// <summary>
        /// Read fills it with one ReadFloat result per child of the ratelist element, in document
        /// order. No check is made on the count, sum or range of the entries.
        /// </summary>
        public readonly List<float> ratelist = new List<float>();//随机列表

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "getlevel", getlevel);
            XmlMarshaller.Write(_1, "uprate", uprate);
            XmlMarshaller.Write(_1, "downrate", downrate);
            XmlMarshaller.Write(_1, "ratelist", ratelist);
        }

        override public void Read(XmlNode _1)
        {
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "getlevel":
                        this.getlevel = XmlMarshaller.ReadInt(_2);
                        break;

                    case "uprate":
                        this.uprate = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "downrate":
                        this.downrate = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "ratelist":
                        // Appends without clearing, so any existing entries stay ahead of the ones
                        // read here.
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => ratelist.Add(XmlMarshaller.ReadFloat(_3)));
                        break;



                }
            }
        }
    }
}
