/*
 * Record with an id, a name, an icon, text, two enum-valued strings and three numbers. Write emits
 * the fields in declaration order and checks each enum string against its Enums set right after
 * writing it, throwing if the string is not a member. Read does no such check, so any string is
 * accepted on input and only rejected on the next Write.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 首饰表
     * 
     */
    public class Jewelry : XmlMarshaller
    {
        public int jewelryid = 0;//首饰ID
        public string jewelryname = "";//首饰名称
        public string icon = "";//首饰图标
        public string introduce = "";//首饰简介
        /// <summary>
        /// Starts as the string NULL rather than empty. Write still validates it against
        /// Enums.EItemColor, so a record that never had a quality set can only be written if that
        /// set contains NULL.
        /// </summary>
        public string quality = "NULL";//首饰品质
        public string propertytype = "NULL";//属性类型
        public float basicvalue = 0;//基础值
        public float maturerate = 0;//成长率
        public int quatilyexp = 0;//获取经验

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "jewelryid", jewelryid);
            XmlMarshaller.Write(_1, "jewelryname", jewelryname);
            XmlMarshaller.Write(_1, "icon", icon);
            XmlMarshaller.Write(_1, "introduce", introduce);
            XmlMarshaller.Write(_1, "quality", quality);
            // The check runs after the value is written, so when it throws, the writer already
            // holds every field up to and including quality. Example: a quality absent from
            // EItemColor throws with a message naming both the set and the value.
            if (!Enums.EItemColor.Contains(quality)) throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
            XmlMarshaller.Write(_1, "propertytype", propertytype);
            // Same pattern for propertytype against Enums.AttrId; this check is reached only after
            // quality has passed.
            if (!Enums.AttrId.Contains(propertytype)) throw new System.Exception("AttrId.propertytype=" + propertytype + " isn't valid enum value");
            XmlMarshaller.Write(_1, "basicvalue", basicvalue);
            XmlMarshaller.Write(_1, "maturerate", maturerate);
            XmlMarshaller.Write(_1, "quatilyexp", quatilyexp);
        }

        override public void Read(XmlNode _1)
        {
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "jewelryid":
                        this.jewelryid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "jewelryname":
                        this.jewelryname = XmlMarshaller.ReadString(_2);
                        break;

                    case "icon":
                        this.icon = XmlMarshaller.ReadString(_2);
                        break;

                    case "introduce":
                        this.introduce = XmlMarshaller.ReadString(_2);
                        break;

                    case "quality":
                        this.quality = XmlMarshaller.ReadString(_2);
                        break;

                    case "propertytype":
                        this.propertytype = XmlMarshaller.ReadString(_2);
                        break;

                    case "basicvalue":
                        this.basicvalue = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "maturerate":
                        this.maturerate = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "quatilyexp":
                        this.quatilyexp = XmlMarshaller.ReadInt(_2);
                        break;



                }
            }
        }
    }
}
