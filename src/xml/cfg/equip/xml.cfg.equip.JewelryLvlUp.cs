/*
 * Flat record of two integers and a float, written in declaration order and read back by matching
 * child element names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 宝物升级表
     * 
     */
    public class JewelryLvlUp : XmlMarshaller
    {
        public int jewelrylvl = 0;//当前等级
        public int requireexp = 0;//升级所需经验
        /// <summary>
        /// Read with ReadFloat, unlike the two integer fields beside it.
        /// </summary>
        public float basicvalue = 0;//当前等级基础属性加成

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "jewelrylvl", jewelrylvl);
            XmlMarshaller.Write(_1, "requireexp", requireexp);
            XmlMarshaller.Write(_1, "basicvalue", basicvalue);
        }

        override public void Read(XmlNode _1)
        {
            // Absent elements leave a field at zero, unknown elements are skipped, and a repeated
            // element overwrites the earlier value.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "jewelrylvl":
                        this.jewelrylvl = XmlMarshaller.ReadInt(_2);
                        break;

                    case "requireexp":
                        this.requireexp = XmlMarshaller.ReadInt(_2);
                        break;

                    case "basicvalue":
                        this.basicvalue = XmlMarshaller.ReadFloat(_2);
                        break;



                }
            }
        }
    }
}
