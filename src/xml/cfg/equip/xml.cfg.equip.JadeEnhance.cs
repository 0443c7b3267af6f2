/*
 * Configuration record mixing three lists, three nested condition objects and two integers. Write
 * emits them in declaration order, lists through the list overload and condition objects cast to
 * XmlMarshaller. Read scans the node's children once. For a list element it walks that element's
 * own children and appends one item per child, while scalars and nested objects are replaced
 * outright.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip
{
    /**
     * 宝石强化表
     * 
     */
    public class JadeEnhance : XmlMarshaller
    {
        /// <summary>
        /// Each child of the enhancedata element becomes one JadeEnhanceData via ReadObject, in
        /// document order. Like the other lists here it is readonly and never cleared, so a second
        /// Read on the same instance appends rather than replaces.
        /// </summary>
        public readonly List<JadeEnhanceData> enhancedata = new List<JadeEnhanceData>();
        public xml.cfg.cmd.condition.XuNiBi searchcost = default(xml.cfg.cmd.condition.XuNiBi);//强化消耗
        public readonly List<int> holeopenlevel = new List<int>();//开洞所需物品等级
        public xml.cfg.cmd.condition.OneItem enhanceitemid = default(xml.cfg.cmd.condition.OneItem);//请选择装备/物品
        public xml.cfg.cmd.condition.YuanBao level4cost = default(xml.cfg.cmd.condition.YuanBao);//消耗金砖数量
        public int packlarge = 0;//糖果包裹容量限制
        public int openlevel = 0;//开启等级
        /// <summary>
        /// Read as strings, one per child element. An enhancedata, holeopenlevel or gettertexture
        /// element with no children leaves its list empty.
        /// </summary>
        public readonly List<string> gettertexture = new List<string>();//糖果获取默认值

        override public void Write(TextWriter _1)
        {
            XmlMarshaller.Write(_1, "enhancedata", enhancedata);
            XmlMarshaller.Write(_1, "searchcost", (XmlMarshaller)searchcost);
            XmlMarshaller.Write(_1, "holeopenlevel", holeopenlevel);
            XmlMarshaller.Write(_1, "enhanceitemid", (XmlMarshaller)enhanceitemid);
            XmlMarshaller.Write(_1, "level4cost", (XmlMarshaller)level4cost);
            XmlMarshaller.Write(_1, "packlarge", packlarge);
            XmlMarshaller.Write(_1, "openlevel", openlevel);
            XmlMarshaller.Write(_1, "gettertexture", gettertexture);
        }

        override public void Read(XmlNode _1)
        {
            // Example: a holeopenlevel element with three children adds three ReadInt results, in
            // that order.
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "enhancedata":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => enhancedata.Add(XmlMarshaller.ReadObject<xml.cfg.equip.JadeEnhanceData>(_3, "xml.cfg.equip.JadeEnhanceData")));
                        break;

                    case "searchcost":
                        this.searchcost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(_2, "xml.cfg.cmd.condition.XuNiBi");
                        break;

                    case "holeopenlevel":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => holeopenlevel.Add(XmlMarshaller.ReadInt(_3)));
                        break;

                    case "enhanceitemid":
                        this.enhanceitemid = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.OneItem>(_2, "xml.cfg.cmd.condition.OneItem");
                        break;

                    // level4cost is read as a YuanBao while searchcost is read as a XuNiBi, each
                    // by passing its type name to ReadObject.
                    case "level4cost":
                        this.level4cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
                        break;

                    case "packlarge":
                        this.packlarge = XmlMarshaller.ReadInt(_2);
                        break;

                    case "openlevel":
                        this.openlevel = XmlMarshaller.ReadInt(_2);
                        break;

                    case "gettertexture":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => gettertexture.Add(XmlMarshaller.ReadString(_3)));
                        break;



                }
            }
        }
    }
}
