/*
 * Abstract equipment layer between Equip and concrete pieces such as Shoe and Weapon. Write calls
 * Equip's Write first and then appends its own fields, so base elements come first in the output.
 * Read lets Equip pick out its elements, then scans the same children again for the names listed
 * here.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip
{
    /**
     * 装备表--主体
     * 
     */
    public abstract class MainEquip : Equip
    {
        public xml.cfg.cmd.condition.ProfessionLimit professionlimit = default(xml.cfg.cmd.condition.ProfessionLimit);//职业限制
        public int nextid = 0;//当前等级装备可升级到的DBID
        public int extraequipid = 0;//额外奖励装备id
        public xml.cfg.cmd.condition.XuNiBi upgradecurrencycost = default(xml.cfg.cmd.condition.XuNiBi);//升级消耗强化石数量
        public int carryingitemnum = 0;//装备产出道具数量
        /// <summary>
        /// Stored as a float and filled by ReadFloat, although the fields around it are integers.
        /// </summary>
        public float recommendrate = 0;//推荐选取次数
        /// <summary>
        /// Each child of the property element is read as an EquipPropertyData. The list is readonly
        /// and only appended to, so reading into the same instance twice repeats its entries.
        /// </summary>
        public readonly List<EquipPropertyData> property = new List<EquipPropertyData>();////基础属性

        override public void Write(TextWriter _1)
        {
            base.Write(_1);
            XmlMarshaller.Write(_1, "professionlimit", (XmlMarshaller)professionlimit);
            XmlMarshaller.Write(_1, "nextid", nextid);
            XmlMarshaller.Write(_1, "extraequipid", extraequipid);
            XmlMarshaller.Write(_1, "upgradecurrencycost", (XmlMarshaller)upgradecurrencycost);
            XmlMarshaller.Write(_1, "carryingitemnum", carryingitemnum);
            XmlMarshaller.Write(_1, "recommendrate", recommendrate);
            XmlMarshaller.Write(_1, "property", property);
        }

        override public void Read(XmlNode _1)
        {
            // Runs Equip's reading before this loop. Because each level ignores names it does not
            // know, the same node serves Equip, MainEquip and subclasses such as Weapon in turn.
            base.Read(_1);
            foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "professionlimit":
                        this.professionlimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.ProfessionLimit>(_2, "xml.cfg.cmd.condition.ProfessionLimit");
                        break;

                    case "nextid":
                        this.nextid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "extraequipid":
                        this.extraequipid = XmlMarshaller.ReadInt(_2);
                        break;

                    case "upgradecurrencycost":
                        // Read as XuNiBi, the same condition type JadeEnhance uses for its
                        // searchcost.
                        this.upgradecurrencycost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(_2, "xml.cfg.cmd.condition.XuNiBi");
                        break;

                    case "carryingitemnum":
                        this.carryingitemnum = XmlMarshaller.ReadInt(_2);
                        break;

                    case "recommendrate":
                        this.recommendrate = XmlMarshaller.ReadFloat(_2);
                        break;

                    case "property":
                        XmlMarshaller.GetChilds(_2).ForEach(_3 => property.Add(XmlMarshaller.ReadObject<xml.cfg.equip.EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData")));
                        break;



                }
            }
        }
    }
}
