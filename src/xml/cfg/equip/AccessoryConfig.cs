/*
 * Holds two cost objects, a XuNiBi and a YuanBao from the condition namespace, and writes and
 * reads them under the element names washcost and abandoncost.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.equip
{
    //装备体系-饰品配置
    public class AccessoryConfig : XmlMarshaller
    {
        public XuNiBi washcost; //洗练消耗
        public YuanBao abandoncost; //放弃加入熔炼池消耗

        public override void Write(TextWriter _1)
        {
            Write(_1, "washcost", washcost);
            Write(_1, "abandoncost", abandoncost);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    // Each object is built by ReadObject from its fully qualified type name; a
                    // missing element leaves the field at its default.
                    case "washcost": washcost = ReadObject<XuNiBi>(_2, "xml.cfg.cmd.condition.XuNiBi"); break;
                    case "abandoncost": abandoncost = ReadObject<YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao"); break;
                }
            }
        }
    }
}
