/*
 * Holds the social configuration records that are converted to and from XML: help text shown when
 * favour is triggered, idol entries with bonus lists, relationship kinds, marriage settings and
 * wedding packages. Each class overrides XmlMarshaller's Write and Read. Write emits the fields by
 * name in a fixed order, and Read switches on the child node names, skipping unknown ones and
 * leaving absent fields at their defaults. Strings that must name an enum value are checked
 * against the Enums sets only while writing. MarrigeConfig nests MarrigePackage, Currencys and
 * YuanBao records. MarrigePackage reads its price through ReadDynamicObject with a namespace,
 * rather than through ReadObject with a full type name.
 */
using xml.cfg.cmd;
using xml.cfg.cmd.action;
using xml.cfg;
using xml.cfg.fight;
using System.Collections.Generic;
using System;
using System.Xml;
using System.IO;
namespace xml.cfg.friend
{
	/// <remarks>
	/// 触发好感度时的帮助提示信息
	/// 2015年1月14日
	/// </remarks>
	public class FriendHelpInfo : XmlMarshaller
	{
		/// <remarks>
		/// 触发好感度的操作索引
		/// </remarks>
		public string index = "";
		/// <remarks>
		/// 帮助信息
		/// </remarks>
		public string content = "";
		/// <summary>
		/// Neither field is checked against an enum. index is kept as a string key, not parsed as a
		/// number.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "index", index);
			XmlMarshaller.Write(_1, "content", content);
		}

		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "index":
						this.index = XmlMarshaller.ReadString(_2);
						break;
					case "content":
						this.content = XmlMarshaller.ReadString(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.friend
{
	/// <remarks>
	/// 偶像信息表
	/// </remarks>
	public class Idol : XmlMarshaller
	{
		/// <summary>
		/// Numeric identifier of the idol. It is held as a 64-bit long and read with ReadLong,
		/// unlike the int fields of this record, which use ReadInt.
		/// </summary>
		public long id = 0L;

		/// <remarks>
		/// 偶像名称
		/// </remarks>
		public string name = "";
		/// <remarks>
		/// 偶像签名
		/// </remarks>
		public string sign = "";
		/// <remarks>
		/// 偶像说
		/// </remarks>
		public string guardtalk = "";
		/// <remarks>
		/// 偶像图片
		/// </remarks>
		public string image = "";
		/// <remarks>
		/// 偶像图标
		/// </remarks>
		public string icon = "";
		/// <remarks>
		/// 成为护花盾的好感度值
		/// </remarks>
		public int guardthreshold = 0;
		/// <remarks>
		/// 奖励列表
		/// </remarks>
		public readonly List<BonusList> bonuslist = new List<BonusList>();
		/// <remarks>
		/// 头衔ID
		/// </remarks>
		public int guardtitleid = 0;
		/// <summary>
		/// Writes bonuslist between guardthreshold and guardtitleid. That position does not matter
		/// to Read, which matches children by name.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "id", id);
			XmlMarshaller.Write(_1, "name", name);
			XmlMarshaller.Write(_1, "sign", sign);
			XmlMarshaller.Write(_1, "guardtalk", guardtalk);
			XmlMarshaller.Write(_1, "image", image);
			XmlMarshaller.Write(_1, "icon", icon);
			XmlMarshaller.Write(_1, "guardthreshold", guardthreshold);
			XmlMarshaller.Write<BonusList>(_1, "bonuslist", bonuslist);
			XmlMarshaller.Write(_1, "guardtitleid", guardtitleid);
		}

		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "id":
						this.id = XmlMarshaller.ReadLong(_2);
						break;
					case "name":
						this.name = XmlMarshaller.ReadString(_2);
						break;
					case "sign":
						this.sign = XmlMarshaller.ReadString(_2);
						break;
					case "guardtalk":
						this.guardtalk = XmlMarshaller.ReadString(_2);
						break;
					case "image":
						this.image = XmlMarshaller.ReadString(_2);
						break;
					case "icon":
						this.icon = XmlMarshaller.ReadString(_2);
						break;
					case "guardthreshold":
						this.guardthreshold = XmlMarshaller.ReadInt(_2);
						break;
					case "bonuslist":
						// Each child of bonuslist becomes a BonusList created by ReadObject from
						// the type name xml.cfg.friend.BonusList. Entries are appended, so a
						// repeated bonuslist node adds to the earlier items.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.bonuslist.Add(XmlMarshaller.ReadObject<BonusList>(_3, "xml.cfg.friend.BonusList")));
						break;
					case "guardtitleid":
						this.guardtitleid = XmlMarshaller.ReadInt(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.friend
{
	/// <remarks>
	/// 麦麦社交关系表
	/// </remarks>
	public class MaimaiRelationship : XmlMarshaller
	{
		/// <remarks>
		/// 关系类型
		/// </remarks>
		public string relationship = "NULL";
		/// <remarks>
		/// 性别类型
		/// </remarks>
		public string gender = "NULL";
		/// <remarks>
		/// 申请文本
		/// </remarks>
		public string nametext = "";
		/// <remarks>
		/// 删除文本
		/// </remarks>
		public string deletetext = "";
		/// <remarks>
		/// 性别指定
		/// </remarks>
		public string reqgender = "NULL";
		/// <remarks>
		/// 同关系最大数
		/// </remarks>
		public int maxnum = 0;
		/// <remarks>
		/// 男性的对应关系
		/// </remarks>
		public string correspondingrelationshipmale = "NULL";
		/// <remarks>
		/// 女性对应的关系
		/// </remarks>
		public string correspondingrelationshipfemale = "NULL";
		/// <remarks>
		/// 小图标资源
		/// </remarks>
		public string icon = "";
		/// <remarks>
		/// 基础关系
		/// </remarks>
		public string basicrelation = "NULL";
		/// <summary>
		/// Six strings are validated on write. relationship and both corresponding relationships
		/// are checked against MaimaiRelationshipType, gender and reqgender against GenderType, and
		/// basicrelation against BasicRelationshipType. Each check runs right after its own write,
		/// so the first invalid value stops the output at that entry.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "relationship", relationship);
			if (!Enums.MaimaiRelationshipType.Contains(relationship)) throw new Exception("MaimaiRelationshipType.relationship=" + relationship + " isn't valid enum value");
			XmlMarshaller.Write(_1, "gender", gender);
			if (!Enums.GenderType.Contains(gender)) throw new Exception("GenderType.gender=" + gender + " isn't valid enum value");
			XmlMarshaller.Write(_1, "nametext", nametext);
			XmlMarshaller.Write(_1, "deletetext", deletetext);
			XmlMarshaller.Write(_1, "reqgender", reqgender);
			if (!Enums.GenderType.Contains(reqgender)) throw new Exception("GenderType.reqgender=" + reqgender + " isn't valid enum value");
			XmlMarshaller.Write(_1, "maxnum", maxnum);
			XmlMarshaller.Write(_1, "correspondingrelationshipmale", correspondingrelationshipmale);
			if (!Enums.MaimaiRelationshipType.Contains(correspondingrelationshipmale)) throw new Exception("MaimaiRelationshipType.correspondingrelationshipmale=" + correspondingrelationshipmale + " isn't valid enum value");
			XmlMarshaller.Write(_1, "correspondingrelationshipfemale", correspondingrelationshipfemale);
			if (!Enums.MaimaiRelationshipType.Contains(correspondingrelationshipfemale)) throw new Exception("MaimaiRelationshipType.correspondingrelationshipfemale=" + correspondingrelationshipfemale + " isn't valid enum value");
			XmlMarshaller.Write(_1, "icon", icon);
			XmlMarshaller.Write(_1, "basicrelation", basicrelation);
			if (!Enums.BasicRelationshipType.Contains(basicrelation)) throw new Exception("BasicRelationshipType.basicrelation=" + basicrelation + " isn't valid enum value");
		}

		/// <summary>
		/// Stores all six enum strings without checking them, so the "NULL" defaults or unknown
		/// names survive loading and fail only at the next Write. maxnum stays 0 when absent.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "relationship":
						this.relationship = XmlMarshaller.ReadString(_2);
						break;
					case "gender":
						this.gender = XmlMarshaller.ReadString(_2);
						break;
					case "nametext":
						this.nametext = XmlMarshaller.ReadString(_2);
						break;
					case "deletetext":
						this.deletetext = XmlMarshaller.ReadString(_2);
						break;
					case "reqgender":
						this.reqgender = XmlMarshaller.ReadString(_2);
						break;
					case "maxnum":
						this.maxnum = XmlMarshaller.ReadInt(_2);
						break;
					case "correspondingrelationshipmale":
						this.correspondingrelationshipmale = XmlMarshaller.ReadString(_2);
						break;
					case "correspondingrelationshipfemale":
						this.correspondingrelationshipfemale = XmlMarshaller.ReadString(_2);
						break;
					case "icon":
						this.icon = XmlMarshaller.ReadString(_2);
						break;
					case "basicrelation":
						this.basicrelation = XmlMarshaller.ReadString(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.friend
{
	/// <remarks>
	/// 结婚配置表
	/// </remarks>
	public class MarrigeConfig : XmlMarshaller
	{
		/// <remarks>
		/// 结婚礼包列表
		/// </remarks>
		public readonly List<MarrigePackage> marrigepack = new List<MarrigePackage>();
		/// <remarks>
		/// 结婚等级
		/// </remarks>
		public int requirelevel = 0;
		/// <remarks>
		/// 奖励的gift列表
		/// </remarks>
		public readonly List<int> giftpackid = new List<int>();
		/// <remarks>
		/// 奖励的礼金gift列表
		/// </remarks>
		public readonly List<Currencys> giftcurrency = new List<Currencys>();
		/// <remarks>
		/// 结婚文本字数限制
		/// </remarks>
		public int marrigetextlength = 0;
		/// <remarks>
		/// 离婚文本字数限制
		/// </remarks>
		public int divorcetextlength = 0;
		/// <remarks>
		/// 离婚道具
		/// </remarks>
		public int divorceitemid = 0;
		/// <remarks>
		/// 离婚通知价格
		/// </remarks>
		public cmd.condition.YuanBao divorceprice;
		/// <summary>
		/// Writes divorceprice right after giftcurrency, ahead of marrigetextlength, which differs
		/// from the order the fields are declared in. Read matches by name, so both orders load the
		/// same values.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write<MarrigePackage>(_1, "marrigepack", marrigepack);
			XmlMarshaller.Write(_1, "requirelevel", requirelevel);
			XmlMarshaller.Write<int>(_1, "giftpackid", giftpackid);
			XmlMarshaller.Write<Currencys>(_1, "giftcurrency", giftcurrency);
			// The cast to XmlMarshaller selects the overload for nested records. On a fresh
			// object, divorceprice stays null unless the source has a divorceprice node.
			XmlMarshaller.Write(_1, "divorceprice", (XmlMarshaller)divorceprice);
			XmlMarshaller.Write(_1, "marrigetextlength", marrigetextlength);
			XmlMarshaller.Write(_1, "divorcetextlength", divorcetextlength);
			XmlMarshaller.Write(_1, "divorceitemid", divorceitemid);
		}

		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "marrigepack":
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.marrigepack.Add(XmlMarshaller.ReadObject<MarrigePackage>(_3, "xml.cfg.friend.MarrigePackage")));
						break;
					case "requirelevel":
						this.requirelevel = XmlMarshaller.ReadInt(_2);
						break;
					case "giftpackid":
						// Each child of giftpackid appends one int. Order and duplicates are kept
						// as they appear in the document.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.giftpackid.Add(XmlMarshaller.ReadInt(_3)));
						break;
					case "giftcurrency":
						// Currencys items are created from the full type name
						// xml.cfg.cmd.action.Currencys, a type from another namespace made
						// available by the using directive at the top.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.giftcurrency.Add(XmlMarshaller.ReadObject<Currencys>(_3, "xml.cfg.cmd.action.Currencys")));
						break;
					case "divorceprice":
						// divorceprice is a single nested YuanBao, built from the full type name.
						// If the node repeats, the later one replaces the earlier one instead of
						// being added.
						this.divorceprice = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
						break;
					case "marrigetextlength":
						this.marrigetextlength = XmlMarshaller.ReadInt(_2);
						break;
					case "divorcetextlength":
						this.divorcetextlength = XmlMarshaller.ReadInt(_2);
						break;
					case "divorceitemid":
						this.divorceitemid = XmlMarshaller.ReadInt(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.friend
{
	/// <summary>
	/// One wedding package, pairing an integer id with a price record. MarrigeConfig holds these in
	/// its marrigepack list.
	/// </summary>
	public class MarrigePackage : XmlMarshaller
	{
		public int marrigepackid = 0;
		/// <remarks>
		/// 婚礼费用
		/// </remarks>
		public cmd.condition.FixCurrency marrigepackprice;
		/// <summary>
		/// marrigepackprice is cast to XmlMarshaller in the same way as divorceprice. It is null if
		/// it was never read or set.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "marrigepackid", marrigepackid);
			XmlMarshaller.Write(_1, "marrigepackprice", (XmlMarshaller)marrigepackprice);
		}

		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "marrigepackid":
						this.marrigepackid = XmlMarshaller.ReadInt(_2);
						break;
					case "marrigepackprice":
						// Unlike the other nested reads, the price is read by ReadDynamicObject,
						// which is given only the namespace xml.cfg.cmd.condition instead of a
						// full type name. The choice of the concrete object is therefore left to
						// that helper, and this code does not name it.
						this.marrigepackprice = XmlMarshaller.ReadDynamicObject<cmd.condition.FixCurrency>(_2, "xml.cfg.cmd.condition");
						break;
				}
			}
		}
	}
}
