/*
 * Record with a level, an icon, two nested condition objects and two numbers. Write emits the six
 * fields in declaration order and casts the condition objects so they use the object overload.
 * Read matches child names and hands the two condition elements to ReadObject along with their
 * type names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 宝石表
     * 
     */
    public class Jade : XmlMarshaller
    {
        public int jadelvl = 0;//宝石等级
        public string icon = "";//图标
        /// <summary>
        /// Keeps its declared default when the XML has no requirelvl element; the same holds for
        /// requireitem.
        /// </summary>
        public xml.cfg.cmd.condition.MinLevel requirelvl = default(xml.cfg.cmd.condition.MinLevel);//所需玩家等级
        public xml.cfg.cmd.condition.Item requireitem = default(xml.cfg.cmd.condition.Item);//所需灵魂碎片
        public float percent = 0;//镶嵌几率
        public int maxbonus = 0;//镶嵌物品等级上限

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "jadelvl", jadelvl);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "requirelvl", (XmlMarshaller)requirelvl);
            XmlMarshaller.Write(_1, "requireitem", (XmlMarshaller)requireitem);
            XmlMarshaller.Write(_1, "percent", percent);
            XmlMarshaller.Write(_1, "maxbonus", maxbonus);
        }

        override public void Read(XmlNode _1)
        {
            // Each child is checked once against the switch. An element the switch does not name
            // is ignored, and a repeated one overwrites the earlier value.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "jadelvl":
                        this.jadelvl = XmlMarshaller.ReadInt(_2);
                        break;

                    case "icon":
                        this.icon = XmlMarshaller.ReadString(_2);
                        break;

                    case "requirelvl":
                        this.requirelvl = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
                        break;

                    case "requireitem":
                        this.requireitem = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Item>(_2, "xml.cfg.cmd.condition.Item");
                        break;

                    case "percent":
                        this.percent = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "maxbonus":
                        this.maxbonus = XmlMarshaller.ReadInt(_2);
                        break;



                }
            }
        }
    }
}
