/*
 * One prayer option: an id and name, two action objects for contribution and family capital, a
 * VIP-based daily limit and a cost, with Write emitting the six fields in declaration order and
 * Read filling them by element name.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;
using xml.cfg.cmd.condition;
using BangGong = xml.cfg.cmd.action.BangGong;
using FixCurrency = xml.cfg.cmd.condition.FixCurrency;

namespace xml.cfg.family
{
    public class Pray : XmlMarshaller
    {
        public int prayid = 0; // 祈福类型ID
        public string prayname = ""; // 祈福名称
        public BangGong familycontribution; // 增加自己帮贡
        public AddFamilyMoneyBuild familycapital; // 增加家族资金和建设值
        public VipLimitsLite daylimit; // 每日次数
        public FixCurrency cost; // 购买价格

        public override void Write(TextWriter _1)
        {
            Write(_1, "prayid", prayid);
            Write(_1, "prayname", prayname);
            Write(_1, "familycontribution", familycontribution);
            Write(_1, "familycapital", familycapital);
            Write(_1, "daylimit", daylimit);
            Write(_1, "cost", cost);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "prayid": prayid = ReadInt(_2); break;
                    case "prayname": prayname = ReadString(_2); break;
                    case "familycontribution": familycontribution = ReadObject<BangGong>(_2, "xml.cfg.cmd.action.BangGong"); break;
                    case "familycapital": familycapital = ReadObject<AddFamilyMoneyBuild>(_2, "xml.cfg.cmd.action.AddFamilyMoneyBuild"); break;
                    case "daylimit": daylimit = ReadObject<VipLimitsLite>(_2, "xml.cfg.cmd.condition.VipLimitsLite"); break;
                    // Unlike the other objects, cost is read with ReadDynamicObject and given only
                    // the namespace, not a full type name.
                    case "cost": cost = ReadDynamicObject<FixCurrency>(_2, "xml.cfg.cmd.condition"); break;
                }
            }
        }
    }
}
