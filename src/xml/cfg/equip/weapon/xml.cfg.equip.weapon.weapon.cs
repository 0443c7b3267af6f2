/*
 * Flat record of an integer id and three strings, written in a fixed order and read back by
 * matching child element names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip.weapon
{
    /// <summary>
    /// This lower-case weapon derives directly from XmlMarshaller and is a separate class from
    /// Weapon in the parent namespace, which derives from MainEquip.
    /// </summary>
    public class weapon : XmlMarshaller
    {
        public int id = 0;//物品类型ID
        public string weaponname = "";//武器名称
        public string lpath = "";//左手武器路径
        public string rpath = "";//右手武器路径

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "id", id);
            XmlMarshaller.Write(_1, "weaponname", weaponname);
            XmlMarshaller.Write(_1, "lpath", lpath);
            XmlMarshaller.Write(_1, "rpath", rpath);
        }

        override public void Read(XmlNode _1)
        {
            // Missing elements keep their field defaults, and when an element name repeats, the
            // last occurrence wins.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(_2);
                        break;

                    case "weaponname":
                        this.weaponname = XmlMarshaller.ReadString(_2);
                        break;

                    case "lpath":
                        this.lpath = XmlMarshaller.ReadString(_2);
                        break;

                    case "rpath":
                        this.rpath = XmlMarshaller.ReadString(_2);
                        break;



                }
            }
        }
    }
}
