/*
 * Abstract base holding the fields shared by equipment records and their XML conversion; it cannot
 * be created directly, only through a concrete derived type. Write emits ten elements in a fixed
 * order and validates type against EItemType and quality against EItemColor. Read fills only the
 * fields it recognises and skips other element names, so a derived type can parse its own elements
 * from the same node.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.cmd.action;
namespace xml.cfg.equip
{
	/// <summary>
	/// 装备表
	/// </summary>
	public abstract class Equip : XmlMarshaller
	{
		/// <summary>
		/// 保存XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "icon", icon);
			Write(_1, "level", level);
			Write(_1, "type", type);
			// Each enum check follows its write, so an invalid type or quality throws after that
			// element has reached the writer. Quality is never checked when type has already
			// failed.
			if(!Enums.EItemType.Contains(type)){
			    throw new Exception("EItemType.type=" + type + " isn't valid enum value");
			}
			Write(_1, "quality", quality);
			if(!Enums.EItemColor.Contains(quality)){
			    throw new Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			}
			Write(_1, "prize", prize);
			Write(_1, "bindtype", bindtype);
			Write(_1, "introduction", introduction);
			Write(_1, "break2lingjing", break2lingjing);
		}

		/// <summary>
		/// 载入XML
		/// </summary>
		/// <param name="_1"></param>
		public override void Read(XmlNode _1)
		{
			foreach(XmlNode node in XmlMarshaller.GetChilds(_1))
			{
				switch(node.Name)
				{
					case "id":
						id = XmlMarshaller.ReadInt(node);
						break;
					case "name":
						name = XmlMarshaller.ReadString(node);
						break;
					case "icon":
						icon = XmlMarshaller.ReadString(node);
						break;
					case "level":
						level = XmlMarshaller.ReadInt(node);
						break;
					case "type":
						type = XmlMarshaller.ReadString( node );
						break;
					case "quality":
						quality = XmlMarshaller.ReadString( node );
						break;
					case "prize":
						prize = XmlMarshaller.ReadInt(node);
						break;
					case "bindtype":
						// bindtype and break2lingjing are nested objects built by ReadObject from
						// their full type names and stay null when their elements are missing.
						bindtype = XmlMarshaller.ReadObject<BindType>( node, "xml.cfg.cmd.action.BindType" );
						break;
					case "introduction":
						introduction = XmlMarshaller.ReadString(node);
						break;
					case "break2lingjing":
						break2lingjing = XmlMarshaller.ReadObject<LingJing>( node, "xml.cfg.cmd.action.LingJing" );
						break;
				}
			}
		}
				/// <summary>
		/// 满级附魂等级
		/// </summary>
		public const int MAX_APPEND_LEVEL= 90;
				/// <summary>
		/// 满级强化等级
		/// </summary>
		public const int MAX_ANNEAL_LEVEL= 20;
				/// <summary>
		/// 升阶消耗道具10400007
		/// </summary>
		public const int UPGRADE_COST_ITEM= 10400007;
				/// <summary>
		/// 分解获得灵尘
		/// </summary>
		public const int DISASSEMBLY_CURRENCY= 10200004;
				/// <summary>
		/// 放生获得元宝
		/// </summary>
		public const int ABANDON_CURRENCY= 10200002;
				/// <summary>
		/// 放生获得10元宝
		/// </summary>
		public const int ABANDON_COST= 10;
				/// <summary>
		/// 装备升阶下限（跟人物等级挂钩）
		/// </summary>
		public const int MIN_UPGRADE_LEVEL= 60;
				/// <summary>
		/// 装备升阶延续幅度15级
		/// </summary>
		public const int UPGRADE_DELTA_LEVEL= 15;
				/// <summary>
		/// 装备升阶上限120
		/// </summary>
		public const int MAX_UPGRADE_LEVEL= 120;
		/// <summary>
		/// The upgrade constants above span MIN_UPGRADE_LEVEL 60 to MAX_UPGRADE_LEVEL 120 in
		/// UPGRADE_DELTA_LEVEL steps of 15: 75, 90, 105, 120, that is four steps.
		/// </summary>
		public int id = 0;
		public string name = "";
		public string icon = "";
		/// <summary>
		/// 装备等级
		/// </summary>
		public int level = 0;
		/// <summary>
		/// type and quality default to "NULL", and Write accepts that value only if the matching
		/// enum set contains it.
		/// </summary>
		public string type = "NULL";
		public string quality = "NULL";
		public int prize = 0;
		public xml.cfg.cmd.action.BindType bindtype;
		public string introduction = "";
		public xml.cfg.cmd.action.LingJing break2lingjing;
	}
}
