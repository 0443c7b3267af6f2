/*
 * Accessory subclass adding no fields: Write and Read only defer to Accessory, and the extra loop
 * in Read matches no names.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 装备表--项链
     * 
     */
    public class Necklace : Accessory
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
