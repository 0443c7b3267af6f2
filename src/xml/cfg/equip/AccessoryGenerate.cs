/*
 * Names one property group by groupid, carries a free-text note and lists the AccessoryProperty
 * rows of that group, writing the three fields in declaration order and reading them back by
 * element name.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    //装备体系-生成饰品表
    public class AccessoryGenerate : XmlMarshaller
    {
        public int groupid = 0; // 属性组
        public string whatisthis = ""; // 用途说明
        public readonly List<AccessoryProperty> propertylist = new List<AccessoryProperty>(); //属性表

        public override void Write(TextWriter _1)
        {
            Write(_1, "groupid", groupid);
            Write(_1, "whatisthis", whatisthis);
            Write(_1, "propertylist", propertylist);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "groupid": groupid = ReadInt(_2); break;
                    case "whatisthis": whatisthis = ReadString(_2); break;
                    // Each child of propertylist becomes one AccessoryProperty, appended in
                    // document order, so list position follows the XML.
                    case "propertylist": GetChilds(_2).ForEach(_3 => propertylist.Add(ReadObject<AccessoryProperty>(_3, "xml.cfg.equip.AccessoryProperty"))); break;
                }
            }
        }
    }
}
