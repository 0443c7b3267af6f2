/*
 * Settings read from one XML node: lock costs as Item objects, two integer lists, a list of icon
 * strings, a VipLimits2 wash cost and an item id. The public constants give page sizes and state
 * codes and are not part of the XML. Write emits the instance fields in declaration order, and
 * Read fills them by element name, appending one entry per child for each list.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;

namespace xml.cfg.equip
{
	public class AmuletConfig : XmlMarshaller
	{
        public const int AMULET_PROP_COUNT_PER_PAGE = 6;		        //每个界面显示的属性条数
        public const int AMULET_PAGE_COUNT          = 3;                //快捷洗练界面个数
        public const int AMULET_DAY_WASH_COUNT_CMD_ID = 0;
        /// <summary>
        /// STATE_UNLOCK and STATE_LOCK reuse the same values 0 and 1 as STATE_UN_OPEN and
        /// STATE_OPEN, so a stored state number only has meaning once it is known which of the two
        /// pairs it belongs to.
        /// </summary>
        public const int STATE_UNLOCK 	            = 0;                //解锁
        public const int STATE_LOCK                 = 1;                //锁定
        public const int STATE_UN_OPEN              = 0;                //未开启
        public const int STATE_OPEN                 = 1;                //开启

        public readonly List<Item> lockcost = new List<Item>();			//锁定消耗
        public readonly List<int> expandlevel = new List<int>();		//快捷洗练界面开启等级
        public readonly List<int> qualityjudge = new List<int>();		//升阶后属性上限的评定要求系数
        public readonly List<string> icon = new List<string>();         //快捷洗练界面图标
        public VipLimits2 washcost;						    //洗练消耗
        public int lockitemid = 0;          //升级道具id


        public override void Write(TextWriter _1)
        {
            Write(_1, "lockcost", lockcost);
            Write(_1, "expandlevel", expandlevel);
            Write(_1, "qualityjudge", qualityjudge);
            Write(_1, "icon", icon);
            Write(_1, "washcost", washcost);
            Write(_1, "lockitemid", lockitemid);
        }

        public override void Read(XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1))
            {
                switch (_2.Name)
                {
                    // lockcost, expandlevel, qualityjudge and icon all append per child, so
                    // repeating an element or reading twice into the same instance lengthens the
                    // lists.
                    case "lockcost": GetChilds(_2).ForEach(_3 => lockcost.Add(ReadObject<Item>(_3, "xml.cfg.cmd.condition.Item"))); break;
                    case "expandlevel": GetChilds(_2).ForEach(_3 => expandlevel.Add(ReadInt(_3))); break;
                    case "qualityjudge": GetChilds(_2).ForEach(_3 => qualityjudge.Add(ReadInt(_3))); break;
                    case "icon": GetChilds(_2).ForEach(_3 => icon.Add(ReadString(_3))); break;
                    case "washcost": washcost = ReadObject<VipLimits2>(_2, "xml.cfg.cmd.condition.VipLimits2"); break;
                    case "lockitemid": lockitemid = ReadInt(_2); break;
                }
            }
        }
	}
}
