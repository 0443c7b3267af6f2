/*
 * MainEquip subclass with no fields of its own: both methods defer to MainEquip, and the loop in
 * Read matches no element names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 装备属性表--鞋子
     * 
     */
    public class Shoe : MainEquip
    {

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
        }

        override public void Read(XmlNode _1)
        {
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {



                }
            }
        }
    }
}
