/*
 * Holds the combat configuration records and converts each one to and from XML: full and split
 * attribute sets, lists of attribute IDs, battle power weights, camp relations, state settings and
 * attribute display entries. Every class derives from XmlMarshaller and overrides two methods that
 * mirror each other. Write hands each field to the static XmlMarshaller.Write helpers under a
 * fixed name, in a fixed order. Read walks the child nodes of the given node and assigns each one
 * whose name matches a field. String fields that must name an enum value are checked against the
 * Enums sets only in Write, never in Read, so an invalid value loads without complaint and fails
 * when it is saved. Nested records such as AttrIdType are built by ReadObject from their full type
 * name.
 */
using xml.cfg.cmd;
using xml.cfg;
using xml.cfg.friend;
using System.Collections.Generic;
using System;
using System.Xml;
using System.IO;
namespace xml.cfg.fight
{
	/// <remarks>
	/// 属性基类
	/// </remarks>
	public class Attr : XmlMarshaller
	{
		/// <remarks>
		/// 生命值
		/// </remarks>
		public float hp = 0.0f;

		/// <remarks>
		/// 魔法值
		/// </remarks>
		public float mp = 0.0f;

		/// <remarks>
		/// 攻击力最小值
		/// </remarks>
		public float attackvaluemin = 0.0f;

		/// <remarks>
		/// 攻击力最大值
		/// </remarks>
		public float attackvaluemax = 0.0f;

		/// <remarks>
		/// 防御力
		/// </remarks>
		public float defence = 0.0f;

		/// <remarks>
		/// 命中率
		/// </remarks>
		public float hitrate = 0.0f;

		/// <remarks>
		/// 命中抵抗率
		/// </remarks>
		public float hitresistrate = 0.0f;

		/// <remarks>
		/// 暴击率
		/// </remarks>
		public float critrate = 0.0f;

		/// <remarks>
		/// 暴击加成数值
		/// </remarks>
		public float critvalue = 0.0f;

		/// <remarks>
		/// 暴击防御率
		/// </remarks>
		public float critresistrate = 0.0f;

		/// <remarks>
		/// 暴击防御值
		/// </remarks>
		public float critresistvalue = 0.0f;

		/// <remarks>
		/// 卓越攻击
		/// </remarks>
		public float excellentrate = 0.0f;

		/// <remarks>
		/// 卓越加成
		/// </remarks>
		public float excellentvalue = 0.0f;

		/// <remarks>
		/// 卓越抵抗率 
		/// </remarks>
		public float excellentresistrate = 0.0f;

		/// <remarks>
		/// 卓越抵抗值
		/// </remarks>
		public float excellentresistvalue = 0.0f;

		/// <remarks>
		/// 幸运值
		/// </remarks>
		public float lucky = 0.0f;

		/// <remarks>
		/// 攻击倍率 造成伤害乘以该值
		/// </remarks>
		public float attackmultirate = 0.0f;

		/// <remarks>
		/// 仙力倍率 仙力转化为防御力乘以该值
		/// </remarks>
		public float defencemultirate = 0.0f;

		/// <remarks>
		/// 异常状态抗性
		/// </remarks>
		public float abnormalresistrate = 0.0f;

		/// <remarks>
		/// 状态命中
		/// </remarks>
		public float abnormalhitrate = 0.0f;

		/// <remarks>
		/// 移动速度
		/// </remarks>
		public float movespeed = 0.0f;

		/// <remarks>
		/// 治疗倍率
		/// </remarks>
		public float heal = 0.0f;

		/// <remarks>
		/// 对人类伤害的加成
		/// </remarks>
		public float damagetohuman = 0.0f;

		/// <remarks>
		/// 对宠物的伤害加成
		/// </remarks>
		public float damagetopet = 0.0f;

		/// <remarks>
		/// 人类伤害抗性
		/// </remarks>
		public float resistdamagefromhuman = 0.0f;

		/// <remarks>
		/// 宠物伤害抗性
		/// </remarks>
		public float resistdamagefrompet = 0.0f;
		/// <summary>
		/// Writes all 26 values in declaration order. The first 7 use exactly the names BasicAttr
		/// uses, and the remaining 19 use exactly the names ExpandAttr uses, so this output
		/// contains every name that either split class reads.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "hp", hp);
			XmlMarshaller.Write(_1, "mp", mp);
			XmlMarshaller.Write(_1, "attackvaluemin", attackvaluemin);
			XmlMarshaller.Write(_1, "attackvaluemax", attackvaluemax);
			XmlMarshaller.Write(_1, "defence", defence);
			XmlMarshaller.Write(_1, "hitrate", hitrate);
			XmlMarshaller.Write(_1, "hitresistrate", hitresistrate);
			XmlMarshaller.Write(_1, "critrate", critrate);
			XmlMarshaller.Write(_1, "critvalue", critvalue);
			XmlMarshaller.Write(_1, "critresistrate", critresistrate);
			XmlMarshaller.Write(_1, "critresistvalue", critresistvalue);
			XmlMarshaller.Write(_1, "excellentrate", excellentrate);
			XmlMarshaller.Write(_1, "excellentvalue", excellentvalue);
			XmlMarshaller.Write(_1, "excellentresistrate", excellentresistrate);
			XmlMarshaller.Write(_1, "excellentresistvalue", excellentresistvalue);
			XmlMarshaller.Write(_1, "lucky", lucky);
			XmlMarshaller.Write(_1, "attackmultirate", attackmultirate);
			XmlMarshaller.Write(_1, "defencemultirate", defencemultirate);
			XmlMarshaller.Write(_1, "abnormalresistrate", abnormalresistrate);
			XmlMarshaller.Write(_1, "abnormalhitrate", abnormalhitrate);
			XmlMarshaller.Write(_1, "movespeed", movespeed);
			XmlMarshaller.Write(_1, "heal", heal);
			XmlMarshaller.Write(_1, "damagetohuman", damagetohuman);
			XmlMarshaller.Write(_1, "damagetopet", damagetopet);
			XmlMarshaller.Write(_1, "resistdamagefromhuman", resistdamagefromhuman);
			XmlMarshaller.Write(_1, "resistdamagefrompet", resistdamagefrompet);
		}

		/// <summary>
		/// Children are matched by exact, case-sensitive name, and any child whose name is not
		/// listed is skipped. A field with no matching child keeps its current value, which is 0 on
		/// a fresh object, so missing entries are not an error. If a name appears twice, the later
		/// child wins, because each case overwrites the field.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			// The loop does not depend on the order of the children, so a document may list these
			// values in any sequence and still fill the same fields.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "hp":
						this.hp = XmlMarshaller.ReadFloat(_2);
						break;
					case "mp":
						this.mp = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackvaluemin":
						this.attackvaluemin = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackvaluemax":
						this.attackvaluemax = XmlMarshaller.ReadFloat(_2);
						break;
					case "defence":
						this.defence = XmlMarshaller.ReadFloat(_2);
						break;
					case "hitrate":
						this.hitrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "hitresistrate":
						this.hitresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "critrate":
						this.critrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "critvalue":
						this.critvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "critresistrate":
						this.critresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "critresistvalue":
						this.critresistvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentrate":
						this.excellentrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentvalue":
						this.excellentvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentresistrate":
						this.excellentresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentresistvalue":
						this.excellentresistvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "lucky":
						this.lucky = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackmultirate":
						this.attackmultirate = XmlMarshaller.ReadFloat(_2);
						break;
					case "defencemultirate":
						this.defencemultirate = XmlMarshaller.ReadFloat(_2);
						break;
					case "abnormalresistrate":
						this.abnormalresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "abnormalhitrate":
						this.abnormalhitrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "movespeed":
						this.movespeed = XmlMarshaller.ReadFloat(_2);
						break;
					case "heal":
						this.heal = XmlMarshaller.ReadFloat(_2);
						break;
					case "damagetohuman":
						this.damagetohuman = XmlMarshaller.ReadFloat(_2);
						break;
					case "damagetopet":
						this.damagetopet = XmlMarshaller.ReadFloat(_2);
						break;
					case "resistdamagefromhuman":
						this.resistdamagefromhuman = XmlMarshaller.ReadFloat(_2);
						break;
					case "resistdamagefrompet":
						this.resistdamagefrompet = XmlMarshaller.ReadFloat(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 属性ID类型
	/// 2014年04月04日
	/// </remarks>
	public class AttrIdType : XmlMarshaller
	{
		/// <summary>
		/// Holds one attribute ID name as a string. It starts as "NULL", and Read stores whatever
		/// string the node holds. The value is compared with Enums.AttrId only when the record is
		/// written.
		/// </summary>
		public string type = "NULL";
		/// <summary>
		/// The value is written before it is validated. When type is not in Enums.AttrId, the entry
		/// is already in _1 by the time the exception is raised, so the writer holds the output up
		/// to and including this entry.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "type", type);
			if (!Enums.AttrId.Contains(type)) throw new Exception("AttrId.type=" + type + " isn't valid enum value");
		}

		/// <summary>
		/// Takes the string as it is, without checking it, so an unknown ID is accepted here and is
		/// rejected only by a later Write.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "type":
						this.type = XmlMarshaller.ReadString(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 属性序列集合
	/// 2014年04月04日--创建了属性表
	/// 2015年1月14日--修改属性表为属性ID排列
	/// </remarks>
	public class AttrSequence : XmlMarshaller
	{
		/// <remarks>
		/// 基础属性的组成
		/// </remarks>
		public readonly List<AttrIdType> basic = new List<AttrIdType>();
		/// <remarks>
		/// 高级属性的组成
		/// </remarks>
		public readonly List<AttrIdType> advance = new List<AttrIdType>();
		/// <summary>
		/// basic is always written before advance. Read does not rely on that order, because it
		/// dispatches on the child name.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write<AttrIdType>(_1, "basic", basic);
			XmlMarshaller.Write<AttrIdType>(_1, "advance", advance);
		}

		/// <summary>
		/// Both lists are readonly, so their references never change; Read can only add to them.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "basic":
						// Each child of a basic node becomes one AttrIdType built by ReadObject
						// from its full type name, appended in document order. Nothing is cleared
						// first, so two basic nodes, or two calls to Read on the same object,
						// concatenate their entries instead of replacing them.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.basic.Add(XmlMarshaller.ReadObject<AttrIdType>(_3, "xml.cfg.fight.AttrIdType")));
						break;
					case "advance":
						// Fills advance in the same way as basic. The two lists are filled
						// independently, so the same ID may appear in both, and duplicates within
						// one list are kept.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.advance.Add(XmlMarshaller.ReadObject<AttrIdType>(_3, "xml.cfg.fight.AttrIdType")));
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 基础属性类
	/// 2014年09月19日
	/// </remarks>
	public class BasicAttr : XmlMarshaller
	{
		/// <remarks>
		/// 生命值
		/// </remarks>
		public float hp = 0.0f;

		/// <remarks>
		/// 魔法值
		/// </remarks>
		public float mp = 0.0f;

		/// <remarks>
		/// 攻击力最小值
		/// </remarks>
		public float attackvaluemin = 0.0f;

		/// <remarks>
		/// 攻击力最大值
		/// </remarks>
		public float attackvaluemax = 0.0f;

		/// <remarks>
		/// 防御力
		/// </remarks>
		public float defence = 0.0f;

		/// <remarks>
		/// 命中率
		/// </remarks>
		public float hitrate = 0.0f;

		/// <remarks>
		/// 命中抵抗率
		/// </remarks>
		public float hitresistrate = 0.0f;
		/// <summary>
		/// Writes only the seven primary stats, under the same names Attr uses. An Attr reading
		/// this output would set those seven and leave its other 19 fields untouched.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "hp", hp);
			XmlMarshaller.Write(_1, "mp", mp);
			XmlMarshaller.Write(_1, "attackvaluemin", attackvaluemin);
			XmlMarshaller.Write(_1, "attackvaluemax", attackvaluemax);
			XmlMarshaller.Write(_1, "defence", defence);
			XmlMarshaller.Write(_1, "hitrate", hitrate);
			XmlMarshaller.Write(_1, "hitresistrate", hitresistrate);
		}

		/// <summary>
		/// Reads only the seven names below. The crit, excellent and other extended names found in
		/// an Attr record are skipped, so BasicAttr can load just the primary part of such a
		/// record.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "hp":
						this.hp = XmlMarshaller.ReadFloat(_2);
						break;
					case "mp":
						this.mp = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackvaluemin":
						this.attackvaluemin = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackvaluemax":
						this.attackvaluemax = XmlMarshaller.ReadFloat(_2);
						break;
					case "defence":
						this.defence = XmlMarshaller.ReadFloat(_2);
						break;
					case "hitrate":
						this.hitrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "hitresistrate":
						this.hitresistrate = XmlMarshaller.ReadFloat(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 战力值计算表
	/// 2014年11月14日
	/// </remarks>
	public class BattlePower : XmlMarshaller
	{
		/// <remarks>
		/// 生命值
		/// </remarks>
		public float hp = 0.0f;

		/// <remarks>
		/// 魔法值
		/// </remarks>
		public float mp = 0.0f;

		/// <remarks>
		/// 攻击力最小值
		/// </remarks>
		public float minatk = 0.0f;

		/// <remarks>
		/// 攻击力最大值
		/// </remarks>
		public float maxatk = 0.0f;

		/// <remarks>
		/// 防御力
		/// </remarks>
		public float defence = 0.0f;

		/// <remarks>
		/// 命中率
		/// </remarks>
		public float hit = 0.0f;

		/// <remarks>
		/// 命中抵抗率
		/// </remarks>
		public float hitresist = 0.0f;

		/// <remarks>
		/// 暴击率
		/// </remarks>
		public float crit = 0.0f;

		/// <remarks>
		/// 卓越攻击
		/// </remarks>
		public float excellent = 0.0f;

		/// <remarks>
		/// 幸运值
		/// </remarks>
		public float luck = 0.0f;

		/// <remarks>
		/// 异常状态抗性
		/// </remarks>
		public float abnormal = 0.0f;

		/// <remarks>
		/// 技能加成
		/// </remarks>
		public float skilllevel = 0.0f;

		/// <remarks>
		/// 伤害加成
		/// </remarks>
		public float addtionaldamage = 0.0f;

		/// <remarks>
		/// 法宝附加属性加成
		/// </remarks>
		public float talismanawakebonus = 0.0f;

		/// <remarks>
		/// 法宝增幅
		/// </remarks>
		public float talismanrate = 0.0f;
		/// <summary>
		/// Uses its own short names, such as minatk, maxatk, hit and luck, instead of Attr's names.
		/// Apart from hp, mp and defence, this output and Attr's output share no names, so neither
		/// class can fill the other's remaining fields.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "hp", hp);
			XmlMarshaller.Write(_1, "mp", mp);
			// minatk and maxatk are two independent floats. Nothing here keeps minatk at or below
			// maxatk, and Read accepts them in either relation.
			XmlMarshaller.Write(_1, "minatk", minatk);
			XmlMarshaller.Write(_1, "maxatk", maxatk);
			XmlMarshaller.Write(_1, "defence", defence);
			XmlMarshaller.Write(_1, "hit", hit);
			XmlMarshaller.Write(_1, "hitresist", hitresist);
			XmlMarshaller.Write(_1, "crit", crit);
			XmlMarshaller.Write(_1, "excellent", excellent);
			XmlMarshaller.Write(_1, "luck", luck);
			XmlMarshaller.Write(_1, "abnormal", abnormal);
			XmlMarshaller.Write(_1, "skilllevel", skilllevel);
			// The name addtionaldamage is written and read with this exact spelling. Correcting it
			// in only one of Write and Read would make values written by one unreadable by the
			// other.
			XmlMarshaller.Write(_1, "addtionaldamage", addtionaldamage);
			XmlMarshaller.Write(_1, "talismanawakebonus", talismanawakebonus);
			XmlMarshaller.Write(_1, "talismanrate", talismanrate);
		}

		/// <summary>
		/// As in the other records, unknown children are skipped and missing ones stay at 0, so a
		/// table that leaves out a weight gives that weight the value 0.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "hp":
						this.hp = XmlMarshaller.ReadFloat(_2);
						break;
					case "mp":
						this.mp = XmlMarshaller.ReadFloat(_2);
						break;
					case "minatk":
						this.minatk = XmlMarshaller.ReadFloat(_2);
						break;
					case "maxatk":
						this.maxatk = XmlMarshaller.ReadFloat(_2);
						break;
					case "defence":
						this.defence = XmlMarshaller.ReadFloat(_2);
						break;
					case "hit":
						this.hit = XmlMarshaller.ReadFloat(_2);
						break;
					case "hitresist":
						this.hitresist = XmlMarshaller.ReadFloat(_2);
						break;
					case "crit":
						this.crit = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellent":
						this.excellent = XmlMarshaller.ReadFloat(_2);
						break;
					case "luck":
						this.luck = XmlMarshaller.ReadFloat(_2);
						break;
					case "abnormal":
						this.abnormal = XmlMarshaller.ReadFloat(_2);
						break;
					case "skilllevel":
						this.skilllevel = XmlMarshaller.ReadFloat(_2);
						break;
					case "addtionaldamage":
						this.addtionaldamage = XmlMarshaller.ReadFloat(_2);
						break;
					case "talismanawakebonus":
						this.talismanawakebonus = XmlMarshaller.ReadFloat(_2);
						break;
					case "talismanrate":
						this.talismanrate = XmlMarshaller.ReadFloat(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 阵营关系设置
	/// 2014年04月28日
	/// </remarks>
	public class CampRelation : XmlMarshaller
	{
		/// <remarks>
		/// 阵营
		/// </remarks>
		public string camp = "NULL";
		/// <remarks>
		/// 攻击该阵营的类型
		/// </remarks>
		public readonly List<string> relations = new List<string>();
		/// <summary>
		/// camp is validated against Enums.CampType, while the strings in relations are written
		/// without any check.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "camp", camp);
			// The check follows the write, so an invalid camp raises the exception after the camp
			// entry is already in _1 and before relations is written.
			if (!Enums.CampType.Contains(camp)) throw new Exception("CampType.camp=" + camp + " isn't valid enum value");
			XmlMarshaller.Write<string>(_1, "relations", relations);
		}

		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "camp":
						this.camp = XmlMarshaller.ReadString(_2);
						break;
					case "relations":
						// Each child under relations adds one string in document order. Duplicates
						// are kept, and a repeated relations node keeps appending to the same
						// list.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.relations.Add(XmlMarshaller.ReadString(_3)));
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 扩展属性类
	/// 2014年09月19日
	/// </remarks>
	public class ExpandAttr : XmlMarshaller
	{
		/// <remarks>
		/// 暴击率
		/// </remarks>
		public float critrate = 0.0f;

		/// <remarks>
		/// 暴击加成数值
		/// </remarks>
		public float critvalue = 0.0f;

		/// <remarks>
		/// 暴击防御率
		/// </remarks>
		public float critresistrate = 0.0f;

		/// <remarks>
		/// 暴击防御值
		/// </remarks>
		public float critresistvalue = 0.0f;

		/// <remarks>
		/// 卓越攻击
		/// </remarks>
		public float excellentrate = 0.0f;

		/// <remarks>
		/// 卓越加成
		/// </remarks>
		public float excellentvalue = 0.0f;

		/// <remarks>
		/// 卓越抵抗率 
		/// </remarks>
		public float excellentresistrate = 0.0f;

		/// <remarks>
		/// 卓越抵抗值
		/// </remarks>
		public float excellentresistvalue = 0.0f;

		/// <remarks>
		/// 幸运值
		/// </remarks>
		public float lucky = 0.0f;

		/// <remarks>
		/// 攻击倍率 造成伤害乘以该值
		/// </remarks>
		public float attackmultirate = 0.0f;

		/// <remarks>
		/// 防御倍率 防御力转化为防御力乘以该值
		/// </remarks>
		public float defencemultirate = 0.0f;

		/// <remarks>
		/// 异常状态抗性
		/// </remarks>
		public float abnormalresistrate = 0.0f;

		/// <remarks>
		/// 状态命中
		/// </remarks>
		public float abnormalhitrate = 0.0f;

		/// <remarks>
		/// 移动速度
		/// </remarks>
		public float movespeed = 0.0f;

		/// <remarks>
		/// 治疗倍率
		/// </remarks>
		public float heal = 0.0f;

		/// <remarks>
		/// 对人类伤害的加成
		/// </remarks>
		public float damagetohuman = 0.0f;

		/// <remarks>
		/// 对宠物的伤害加成
		/// </remarks>
		public float damagetopet = 0.0f;

		/// <remarks>
		/// 人类伤害抗性
		/// </remarks>
		public float resistdamagefromhuman = 0.0f;

		/// <remarks>
		/// 宠物伤害抗性
		/// </remarks>
		public float resistdamagefrompet = 0.0f;
		/// <summary>
		/// Writes the 19 non-primary stats with the same names, and in the same order, that Attr
		/// uses after its first seven. A BasicAttr together with an ExpandAttr therefore covers
		/// every field of Attr.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "critrate", critrate);
			XmlMarshaller.Write(_1, "critvalue", critvalue);
			XmlMarshaller.Write(_1, "critresistrate", critresistrate);
			XmlMarshaller.Write(_1, "critresistvalue", critresistvalue);
			XmlMarshaller.Write(_1, "excellentrate", excellentrate);
			XmlMarshaller.Write(_1, "excellentvalue", excellentvalue);
			XmlMarshaller.Write(_1, "excellentresistrate", excellentresistrate);
			XmlMarshaller.Write(_1, "excellentresistvalue", excellentresistvalue);
			XmlMarshaller.Write(_1, "lucky", lucky);
			XmlMarshaller.Write(_1, "attackmultirate", attackmultirate);
			XmlMarshaller.Write(_1, "defencemultirate", defencemultirate);
			XmlMarshaller.Write(_1, "abnormalresistrate", abnormalresistrate);
			XmlMarshaller.Write(_1, "abnormalhitrate", abnormalhitrate);
			XmlMarshaller.Write(_1, "movespeed", movespeed);
			XmlMarshaller.Write(_1, "heal", heal);
			XmlMarshaller.Write(_1, "damagetohuman", damagetohuman);
			XmlMarshaller.Write(_1, "damagetopet", damagetopet);
			XmlMarshaller.Write(_1, "resistdamagefromhuman", resistdamagefromhuman);
			XmlMarshaller.Write(_1, "resistdamagefrompet", resistdamagefrompet);
		}

		/// <summary>
		/// Primary names such as hp or defence are not matched here. They are skipped when an
		/// Attr-shaped node is read, which lets ExpandAttr pick out just its part of such a record.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "critrate":
						this.critrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "critvalue":
						this.critvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "critresistrate":
						this.critresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "critresistvalue":
						this.critresistvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentrate":
						this.excellentrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentvalue":
						this.excellentvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentresistrate":
						this.excellentresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "excellentresistvalue":
						this.excellentresistvalue = XmlMarshaller.ReadFloat(_2);
						break;
					case "lucky":
						this.lucky = XmlMarshaller.ReadFloat(_2);
						break;
					case "attackmultirate":
						this.attackmultirate = XmlMarshaller.ReadFloat(_2);
						break;
					case "defencemultirate":
						this.defencemultirate = XmlMarshaller.ReadFloat(_2);
						break;
					case "abnormalresistrate":
						this.abnormalresistrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "abnormalhitrate":
						this.abnormalhitrate = XmlMarshaller.ReadFloat(_2);
						break;
					case "movespeed":
						this.movespeed = XmlMarshaller.ReadFloat(_2);
						break;
					case "heal":
						this.heal = XmlMarshaller.ReadFloat(_2);
						break;
					case "damagetohuman":
						this.damagetohuman = XmlMarshaller.ReadFloat(_2);
						break;
					case "damagetopet":
						this.damagetopet = XmlMarshaller.ReadFloat(_2);
						break;
					case "resistdamagefromhuman":
						this.resistdamagefromhuman = XmlMarshaller.ReadFloat(_2);
						break;
					case "resistdamagefrompet":
						this.resistdamagefrompet = XmlMarshaller.ReadFloat(_2);
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// 状态类型设定
	/// 2014年04月28日
	/// </remarks>
	public class State : XmlMarshaller
	{
		/// <remarks>
		/// 状态类型索引
		/// </remarks>
		public string id = "NULL";
		/// <remarks>
		/// 是否可以互斥(即可以下两种buff,但不能同时生效，如无敌和不死)
		/// </remarks>
		public bool useinbuff = false;
		/// <remarks>
		/// buff资源地址
		/// </remarks>
		public string modelpath = "";
		/// <remarks>
		/// 能力限制--按AttrString排序
		/// </remarks>
		public readonly List<bool> abilities = new List<bool>();
		/// <summary>
		/// Only id is checked against an enum set. useinbuff, modelpath and the abilities flags are
		/// written as they are.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "id", id);
			// As in the other records, the check comes after id is written, so an invalid id stops
			// the write with only the id entry emitted.
			if (!Enums.StateType.Contains(id)) throw new Exception("StateType.id=" + id + " isn't valid enum value");
			XmlMarshaller.Write(_1, "useinbuff", useinbuff);
			XmlMarshaller.Write(_1, "modelpath", modelpath);
			// abilities is a positional list of flags, and its meaning rests on each flag's index.
			// Inserting or removing one entry shifts the meaning of every flag after it.
			XmlMarshaller.Write<bool>(_1, "abilities", abilities);
		}

		/// <summary>
		/// useinbuff and each flag are parsed with ReadBool. modelpath stays an empty string when
		/// its child is absent, and useinbuff stays false.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "id":
						this.id = XmlMarshaller.ReadString(_2);
						break;
					case "useinbuff":
						this.useinbuff = XmlMarshaller.ReadBool(_2);
						break;
					case "modelpath":
						this.modelpath = XmlMarshaller.ReadString(_2);
						break;
					case "abilities":
						// Flags are appended in document order, which keeps the index each flag
						// had when it was written. A second abilities node extends the list
						// instead of replacing it.
						XmlMarshaller.GetChilds(_2).ForEach((_3) => this.abilities.Add(XmlMarshaller.ReadBool(_3)));
						break;
				}
			}
		}
	}
}
namespace xml.cfg.fight
{
	/// <remarks>
	/// ------------属性显示----------------
	/// 按顺序创建的属性名顺序索引
	/// </remarks>
	public class StatusText : XmlMarshaller
	{
		/// <remarks>
		/// 属性名
		/// </remarks>
		public string attrtype = "NULL";
		/// <remarks>
		/// 显示字符
		/// </remarks>
		public string text = "";
		/// <remarks>
		/// 显示格式
		/// </remarks>
		public string displaytype = "NULL";
		/// <remarks>
		/// 图片名字
		/// </remarks>
		public string spritename = "";
		/// <summary>
		/// Runs two checks: attrtype against Enums.AttrId and displaytype against
		/// Enums.DisplayType, while text and spritename are free strings. Because each check
		/// follows its own write, an invalid displaytype fails after attrtype and text are already
		/// in _1.
		/// </summary>
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1, "attrtype", attrtype);
			if (!Enums.AttrId.Contains(attrtype)) throw new Exception("AttrId.attrtype=" + attrtype + " isn't valid enum value");
			XmlMarshaller.Write(_1, "text", text);
			XmlMarshaller.Write(_1, "displaytype", displaytype);
			if (!Enums.DisplayType.Contains(displaytype)) throw new Exception("DisplayType.displaytype=" + displaytype + " isn't valid enum value");
			XmlMarshaller.Write(_1, "spritename", spritename);
		}

		/// <summary>
		/// Accepts any strings, including the "NULL" defaults that remain when attrtype or
		/// displaytype is missing. Validity is enforced only on the next Write.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach (XmlNode _2 in XmlMarshaller.GetChilds(_1))
			{
				switch (_2.Name)
				{
					case "attrtype":
						this.attrtype = XmlMarshaller.ReadString(_2);
						break;
					case "text":
						this.text = XmlMarshaller.ReadString(_2);
						break;
					case "displaytype":
						this.displaytype = XmlMarshaller.ReadString(_2);
						break;
					case "spritename":
						this.spritename = XmlMarshaller.ReadString(_2);
						break;
				}
			}
		}
	}
}
