/*
 * Pairs one nested EquipPropertyData with an integer count, written in that order and read back by
 * child element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    /**
     * 装备套装表
     * 
     */
    public class SuitsData : XmlMarshaller
    {
        /// <summary>
        /// A single object, unlike the EquipPropertyData lists in MainEquip and Riding. It is cast
        /// to XmlMarshaller in Write, rebuilt by ReadObject in Read, and keeps its declared default
        /// if the element is absent.
        /// </summary>
        public EquipPropertyData propertydata = default(EquipPropertyData);//属性
        public int amountlimit = 0;//生效部位数量

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "propertydata", (XmlMarshaller)propertydata);
            XmlMarshaller.Write(_1, "amountlimit", amountlimit);
        }

        override public void Read(XmlNode _1)
        {
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "propertydata":
                        this.propertydata = XmlMarshaller.ReadObject<xml.cfg.equip.EquipPropertyData>(_2, "xml.cfg.equip.EquipPropertyData");
                        break;

                    case "amountlimit":
                        this.amountlimit = XmlMarshaller.ReadInt(_2);
                        break;



                }
            }
        }
    }
}
