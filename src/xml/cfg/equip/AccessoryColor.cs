/*
 * Holds a level number and a list of EquipPropertyData standards, written as level then standard
 * and read by child element name, with unknown names skipped.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.equip
{
    //装备体系-饰品分颜色表
    public class AccessoryColor : XmlMarshaller
    {
        /// <summary>
        /// Five ascending fractions, from 0.20 up to 0.75; this class's own Write and Read never
        /// touch them.
        /// </summary>
        public static readonly double[] JUDGE_COLOR_LIST = { 0.20, 0.35, 0.45, 0.60, 0.75 };
        public const float JUDGE_COLOR_MAIN = 5f; //饰品判断婆娑五圣

        public int level = 0; // 饰品等级
        public readonly List<EquipPropertyData> standard = new List<EquipPropertyData>(); //婆娑五圣标准

        public override void Write(TextWriter _1)
        {
            Write(_1, "level", level);
            Write(_1, "standard", standard);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    case "level": level = ReadInt(_2); break;
                    case "standard": GetChilds(_2).ForEach(_3 => standard.Add(ReadObject<EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData"))); break;
                }
            }
        }
    }
}
