/*
 * One weighted property row, an attribute id, an integer weight and a float lower and upper bound,
 * written in that order and read by element name.
 */
using System.IO;
using System.Linq;
using System.Xml;
using System;

namespace xml.cfg.equip
{
    //装备体系-生成饰品属性表
    public class AccessoryProperty : XmlMarshaller
    {
        /// <summary>
        /// Stays "NULL" when the element is absent, and Write still checks that value against
        /// Enums.AttrId.
        /// </summary>
        public string propertyid = "NULL"; // 属性类型
        public int weight = 0; // 权重
        public float minvalue = 0f; // 属性差值下限
        public float maxvalue = 0f; // 属性差值上限

        public override void Write(TextWriter _1)
        {
            Write(_1, "propertyid", propertyid);
            // The check runs after propertyid has already been written, so a failing id throws
            // with a partial record left in the writer.
            if (!Enums.AttrId.Contains(propertyid)) throw new Exception("AttrId.propertyid=" + propertyid + " isn't valid enum value");
            Write(_1, "weight", weight);
            Write(_1, "minvalue", minvalue);
            Write(_1, "maxvalue", maxvalue);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "propertyid": propertyid = ReadString(_2); break;
                    case "weight": weight = ReadInt(_2); break;
                    case "minvalue": minvalue = ReadFloat(_2); break;
                    case "maxvalue": maxvalue = ReadFloat(_2); break;
                }
            }
        }
    }
}
