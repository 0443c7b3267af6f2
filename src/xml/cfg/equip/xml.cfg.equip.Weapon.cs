/*
 * MainEquip subclass adding two strings. They are written after every inherited field and read in
 * a final pass over the same children.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 装备属性表--武器
     * 
     */
    public class Weapon : MainEquip
    {
        /// <summary>
        /// Unrelated to lpath and rpath in the lower-case weapon class: these elements are named
        /// left and right, so the two classes read different element names.
        /// </summary>
        public string left = "";//左手武器
        public string right = "";//右手武器

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "left", left);
            XmlMarshaller.Write(_1, "right", right);
        }

        override public void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "left":
                        this.left = XmlMarshaller.ReadString(_2);
                        break;

                    case "right":
                        this.right = XmlMarshaller.ReadString(_2);
                        break;



                }
            }
        }
    }
}
