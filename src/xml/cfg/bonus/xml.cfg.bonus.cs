/*
 * Maps the bonus, sign-in, drop, grow-plan, month-card and ranking configuration records to and
 * from XML. Every class follows the same XmlMarshaller contract. Write emits its fields as named
 * elements in a fixed order through the XmlMarshaller.Write overloads. Read walks the child
 * elements of one node and dispatches on element name. Nested records are built by ReadObject with
 * a full type name, or by ReadDynamicObject with only a namespace when the field is declared as
 * cmd.action.Bonus. String fields tied to an Enums set are checked only while writing, so a value
 * loaded from XML is not validated until it is written back out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.bonus
{
	/// <summary>
	/// 包子
	/// </summary>
	public class BaoZi : XmlMarshaller
	{
		/// <summary>
		/// 餐类型
		/// </summary>
		public string mealtype = "NULL";

		/// <summary>
		/// 领取时间起始_小时
		/// </summary>
		public int starthour = 0;

		/// <summary>
		/// 领取时间起始_分钟
		/// </summary>
		public int startminute = 0;

		/// <summary>
		/// 领取时间结束_小时
		/// </summary>
		public int endhour = 0;

		/// <summary>
		/// 领取时间结束_分钟
		/// </summary>
		public int endminute = 0;

		/// <summary>
		/// 获取体力
		/// </summary>
		public cmd.action.TiLi gettili = null;

		/// <summary>
		/// 领取条件_元宝
		/// </summary>
		public cmd.condition.YuanBao requireyuanbao = null;

		/// <summary>
		/// Emits the seven fields in declaration order. The enum check comes after the mealtype
		/// element is written, so an unknown mealtype throws with that element already sent to
		/// _writer and none of the later ones written.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "mealtype", mealtype);
			if (!Enums.MealType.Contains(mealtype)) throw new Exception("MealType.mealtype="+mealtype+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "starthour", starthour);
			XmlMarshaller.Write(_writer, "startminute", startminute);
			XmlMarshaller.Write(_writer, "endhour", endhour);
			XmlMarshaller.Write(_writer, "endminute", endminute);
			XmlMarshaller.Write(_writer, "gettili", gettili);
			XmlMarshaller.Write(_writer, "requireyuanbao", requireyuanbao);
		}

		/// <summary>
		/// Children with unrecognised names are skipped, and absent ones leave the field as it was,
		/// so on a new object a node without starthour yields 0. If a name repeats, the last
		/// occurrence wins.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "mealtype":
						// Any string is stored here; the Enums.MealType check happens only in
						// Write.
						mealtype = XmlMarshaller.ReadString(_node);
					break;
					case "starthour":
						starthour = XmlMarshaller.ReadInt(_node);
					break;
					case "startminute":
						startminute = XmlMarshaller.ReadInt(_node);
					break;
					case "endhour":
						endhour = XmlMarshaller.ReadInt(_node);
					break;
					case "endminute":
						endminute = XmlMarshaller.ReadInt(_node);
					break;
					case "gettili":
						// The type-name string must stay in step with the generic argument. From
						// inside namespace xml.cfg.bonus, cmd.action.TiLi resolves to
						// xml.cfg.cmd.action.TiLi, which is the name passed.
						gettili = XmlMarshaller.ReadObject<cmd.action.TiLi>(_node, "xml.cfg.cmd.action.TiLi");
					break;
					case "requireyuanbao":
						requireyuanbao = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_node, "xml.cfg.cmd.condition.YuanBao");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 新手签到
	/// </summary>
	public class BeginnerBonus : XmlMarshaller
	{
		/// <summary>
		/// 累计登陆天数
		/// </summary>
		public int dayscount = 0;

		/// <summary>
		/// 领取奖励
		/// </summary>
		public cmd.action.Items bonuslist = null;

		/// <summary>
		/// Writes dayscount before bonuslist. Read accepts them in either order because it
		/// dispatches by name.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "dayscount", dayscount);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "dayscount":
						dayscount = XmlMarshaller.ReadInt(_node);
					break;
					case "bonuslist":
						// A missing bonuslist element leaves the field null, and Write then passes
						// that null on to XmlMarshaller.Write as it is.
						bonuslist = XmlMarshaller.ReadObject<cmd.action.Items>(_node, "xml.cfg.cmd.action.Items");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 领取奖励配置
	/// </summary>
	public class BonusConfig : XmlMarshaller
	{
		/// <summary>
		/// 累积补签费用(不同次数)
		/// </summary>
		public readonly List<int> retroactivecost = new List<int>();

		/// <summary>
		/// VIP累积补签价格(不同vip等级)
		/// </summary>
		public readonly List<int> vipretroactive = new List<int>();

		/// <summary>
		/// 发誓时间;单位为天
		/// </summary>
		public int vowtime = 0;

		/// <summary>
		/// 发誓道具
		/// </summary>
		public int vowitem = 0;

		/// <summary>
		/// VIP充值每日奖励次数(不同vip等级)
		/// </summary>
		public readonly List<int> viptimes = new List<int>();

		/// <summary>
		/// 月卡配置
		/// </summary>
		public cmd.condition.YuanBao monthlycard = null;

		/// <summary>
		/// 成长计划_花费
		/// </summary>
		public cmd.condition.YuanBao growplan = null;

		/// <summary>
		/// 成长计划_配置ID(不同挡次对应最大ID)
		/// </summary>
		public readonly List<int> growplanmaxlvl = new List<int>();

		/// <summary>
		/// List fields go through the List overloads of XmlMarshaller.Write, interleaved with the
		/// scalars in declaration order; Read rebuilds each list from the children of its element.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "retroactivecost", retroactivecost);
			XmlMarshaller.Write(_writer, "vipretroactive", vipretroactive);
			XmlMarshaller.Write(_writer, "vowtime", vowtime);
			XmlMarshaller.Write(_writer, "vowitem", vowitem);
			XmlMarshaller.Write(_writer, "viptimes", viptimes);
			XmlMarshaller.Write(_writer, "monthlycard", monthlycard);
			XmlMarshaller.Write(_writer, "growplan", growplan);
			XmlMarshaller.Write(_writer, "growplanmaxlvl", growplanmaxlvl);
		}

		/// <summary>
		/// The lists are readonly and never cleared, so every entry found is appended. Two
		/// retroactivecost elements, or two Read calls on one instance, concatenate values instead
		/// of replacing them.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "retroactivecost":
						// Child order becomes list index. Children holding 10, 20 and 50 give
						// retroactivecost[0]=10, [1]=20 and [2]=50. An element with no children
						// leaves the list unchanged.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>retroactivecost.Add(XmlMarshaller.ReadInt(_subnode)));
					break;
					case "vipretroactive":
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>vipretroactive.Add(XmlMarshaller.ReadInt(_subnode)));
					break;
					case "vowtime":
						vowtime = XmlMarshaller.ReadInt(_node);
					break;
					case "vowitem":
						vowitem = XmlMarshaller.ReadInt(_node);
					break;
					case "viptimes":
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>viptimes.Add(XmlMarshaller.ReadInt(_subnode)));
					break;
					case "monthlycard":
						// monthlycard and growplan both reuse cmd.condition.YuanBao, read with the
						// same full type name.
						monthlycard = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_node, "xml.cfg.cmd.condition.YuanBao");
					break;
					case "growplan":
						growplan = XmlMarshaller.ReadObject<cmd.condition.YuanBao>(_node, "xml.cfg.cmd.condition.YuanBao");
					break;
					case "growplanmaxlvl":
						// Filled by the same append rule, so the order of growplanmaxlvl follows
						// the child order in the XML.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>growplanmaxlvl.Add(XmlMarshaller.ReadInt(_subnode)));
					break;
				}
			}
		}
	}

	/// <summary>
	/// Record keyed by bonusid whose bonustype must belong to Enums.ChargeBonusType when written,
	/// and whose reward is a cmd.action.MultiBonus.
	/// </summary>
	public class ChargeBonus : XmlMarshaller
	{
		/// <summary>
		/// As a const, its value is copied into every assembly that references it at compile time,
		/// so changing it requires those callers to be rebuilt. It is not part of the XML mapping.
		/// </summary>
		public const int chargeNPC=23000020;

		/// <summary>
		/// 配置id
		/// </summary>
		public int bonusid = 0;

		/// <summary>
		/// 充值类型
		/// </summary>
		public string bonustype = "NULL";

		/// <summary>
		/// 充值条件
		/// </summary>
		public int requirevalue = 0;

		public cmd.action.MultiBonus bonuslist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "bonusid", bonusid);
			XmlMarshaller.Write(_writer, "bonustype", bonustype);
			// Runs after bonustype is written and before requirevalue, so an invalid type stops
			// the record partway through.
			if (!Enums.ChargeBonusType.Contains(bonustype)) throw new Exception("ChargeBonusType.bonustype="+bonustype+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "requirevalue", requirevalue);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		/// <summary>
		/// None of the four fields is required; each absent element keeps its initial value.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "bonusid":
						bonusid = XmlMarshaller.ReadInt(_node);
					break;
					case "bonustype":
						bonustype = XmlMarshaller.ReadString(_node);
					break;
					case "requirevalue":
						requirevalue = XmlMarshaller.ReadInt(_node);
					break;
					case "bonuslist":
						bonuslist = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 连续登陆
	/// </summary>
	public class ContinuityLogin : XmlMarshaller
	{
		/// <summary>
		/// 累计登陆天数
		/// </summary>
		public int dayscount = 0;

		/// <summary>
		/// 累计次数
		/// </summary>
		public int opentimes = 0;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "dayscount", dayscount);
			XmlMarshaller.Write(_writer, "opentimes", opentimes);
		}

		/// <summary>
		/// Both fields are plain integers and stay 0 on a new object when their element is absent.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "dayscount":
						dayscount = XmlMarshaller.ReadInt(_node);
					break;
					case "opentimes":
						opentimes = XmlMarshaller.ReadInt(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// 领取奖励
	/// </summary>
	public class ContinuityLoginBonus : XmlMarshaller
	{
		/// <summary>
		/// Like OnlineTimeBonus.bonuslist, this field is typed cmd.action.RandomBonus and read with
		/// that full type name.
		/// </summary>
		public cmd.action.RandomBonus bonuslist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "bonuslist":
						bonuslist = XmlMarshaller.ReadObject<cmd.action.RandomBonus>(_node, "xml.cfg.cmd.action.RandomBonus");
					break;
				}
			}
		}
	}
	/// <summary>
	/// Holds a drop table entry plus the class-wide tuning constants for drops. Only id, dropname
	/// and droplist take part in Read and Write; the constants and arrays are never serialized.
	/// </summary>
	public class Drop : XmlMarshaller
	{
		/// <summary>
		/// 衰减时间 单位:s
		/// </summary>
		public const int ATTENUATION_INTERVAL=15;

		/// <summary>
		/// 经验拾取半径
		/// </summary>
		public const float EXP_RADIUS=20.0f;

		/// <summary>
		/// 掉落展示时间  手动战斗
		/// </summary>
		public const int SHOW_TIME=2;

		/// <summary>
		/// 掉落展示时间  自动战斗
		/// </summary>
		public const int AUTO_BATTLE_SHOW_TIME=5;

		/// <summary>
		/// 保护时间 s
		/// </summary>
		public const int PROTECT_TIME=30;

		/// <summary>
		/// 消失时间
		/// </summary>
		public const int DISAPPEAR_TIME=180;

		/// <summary>
		/// 拾取半径
		/// </summary>
		public const int PICK_RADIUS=15;

		/// <summary>
		/// 曲线类型
		/// </summary>
		public const int CURVE_TYPE=0;

		/// <summary>
		/// 掉落物品半径
		/// </summary>
		public const int DROP_ITEM_RADIUS=5;

		/// <summary>
		/// Five entries falling by 25 from 100 to 0. readonly fixes only the array reference; the
		/// elements themselves can still be reassigned.
		/// </summary>
		public static readonly int[] EXP_ATTENUATION=new int[] {100,75,50,25,0};
		/// <summary>
		/// Falls by 20 for three steps, then holds at 40 for the last two entries, so unlike
		/// EXP_ATTENUATION it never reaches 0. Both arrays have five entries.
		/// </summary>
		public static readonly int[] DROP_ATTENUATION=new int[] {100,80,60,40,40};

		/// <summary>
		/// id
		/// </summary>
		public int id = 0;

		/// <summary>
		/// 掉落名
		/// </summary>
		public string dropname = "";

		/// <summary>
		/// 固定奖励
		/// </summary>
		public cmd.action.Bonus droplist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "id", id);
			XmlMarshaller.Write(_writer, "dropname", dropname);
			XmlMarshaller.Write(_writer, "droplist", droplist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "id":
						id = XmlMarshaller.ReadInt(_node);
					break;
					case "dropname":
						dropname = XmlMarshaller.ReadString(_node);
					break;
					case "droplist":
						// Only the namespace is passed, not a class name, so the concrete type
						// behind the cmd.action.Bonus field is decided as the node is read.
						// RankBonusList.bonuslist uses the same call.
						droplist = XmlMarshaller.ReadDynamicObject<cmd.action.Bonus>(_node, "xml.cfg.cmd.action");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 掉落模型
	/// </summary>
	public class DropModel : XmlMarshaller
	{
		/// <summary>
		/// 物品id
		/// </summary>
		public int itemid = 0;

		/// <summary>
		/// 道具名
		/// </summary>
		public string name = "";

		/// <summary>
		/// 名字颜色
		/// </summary>
		public string namecolor = "NULL";

		/// <summary>
		/// 道具模型
		/// </summary>
		public string modelpath = "";

		/// <summary>
		/// namecolor is checked against Enums.EItemColor after it is written. name and modelpath
		/// are written without any check.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "itemid", itemid);
			XmlMarshaller.Write(_writer, "name", name);
			XmlMarshaller.Write(_writer, "namecolor", namecolor);
			if (!Enums.EItemColor.Contains(namecolor)) throw new Exception("EItemColor.namecolor="+namecolor+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "modelpath", modelpath);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "itemid":
						itemid = XmlMarshaller.ReadInt(_node);
					break;
					case "name":
						name = XmlMarshaller.ReadString(_node);
					break;
					case "namecolor":
						namecolor = XmlMarshaller.ReadString(_node);
					break;
					case "modelpath":
						modelpath = XmlMarshaller.ReadString(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Pairs a cmd.condition.MinFamilyLevel and a cmd.condition.Limit with a cmd.action.Items
	/// reward under one bonusid.
	/// </summary>
	public class FamilyBonus : XmlMarshaller
	{
		/// <summary>
		/// 配置id
		/// </summary>
		public int bonusid = 0;

		public cmd.condition.MinFamilyLevel requirefamilylvl = null;

		public cmd.condition.Limit weekbonustimes = null;

		public cmd.action.Items bonus = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "bonusid", bonusid);
			XmlMarshaller.Write(_writer, "requirefamilylvl", requirefamilylvl);
			XmlMarshaller.Write(_writer, "weekbonustimes", weekbonustimes);
			XmlMarshaller.Write(_writer, "bonus", bonus);
		}

		/// <summary>
		/// Any of the three object fields whose element is absent stays null.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "bonusid":
						bonusid = XmlMarshaller.ReadInt(_node);
					break;
					case "requirefamilylvl":
						requirefamilylvl = XmlMarshaller.ReadObject<cmd.condition.MinFamilyLevel>(_node, "xml.cfg.cmd.condition.MinFamilyLevel");
					break;
					case "weekbonustimes":
						weekbonustimes = XmlMarshaller.ReadObject<cmd.condition.Limit>(_node, "xml.cfg.cmd.condition.Limit");
					break;
					case "bonus":
						bonus = XmlMarshaller.ReadObject<cmd.action.Items>(_node, "xml.cfg.cmd.action.Items");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 成长计划
	/// </summary>
	public class GrowPlan : XmlMarshaller
	{
		/// <summary>
		/// 第一挡成长计划的最大index
		/// </summary>
		public const int FIRST_GROW_PLAN_END_INDEX = 4;

		/// <summary>
		/// 第二挡成长计划的起始index
		/// </summary>
		public const int SECOND_GROW_PLAN_START_INDEX = 5;

		/// <summary>
		/// 第二档成长计划的结束index
		/// </summary>
		public const int SECOND_GROW_PLAN_END_INDEX = 9;

		/// <summary>
		/// 第三挡成长计划的起始index
		/// </summary>
		public const int THIRD_GROW_PLAN_START_INDEX = 10;

		/// <summary>
		/// 第三档成长计划的最大index
		/// </summary>
		public const int THIRD_GROW_PLAN_END_INDEX = 15;

		/// <summary>
		/// id
		/// </summary>
		public int id = 0;

		/// <summary>
		/// 领取条件_等级
		/// </summary>
		public cmd.condition.MinLevel requirelvl = null;

		/// <summary>
		/// Typed cmd.action.MultiBonus and read with that full type name. Like requirelvl, it stays
		/// null when its element is absent.
		/// </summary>
		public cmd.action.MultiBonus bonuslist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "id", id);
			XmlMarshaller.Write(_writer, "requirelvl", requirelvl);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "id":
						id = XmlMarshaller.ReadInt(_node);
					break;
					case "requirelvl":
						requirelvl = XmlMarshaller.ReadObject<cmd.condition.MinLevel>(_node, "xml.cfg.cmd.condition.MinLevel");
					break;
					case "bonuslist":
						bonuslist = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 月签到
	/// </summary>
	public class MonthBonus : XmlMarshaller
	{
		/// <summary>
		/// Another compile-time constant outside the XML mapping; referencing code holds its own
		/// copy of the value.
		/// </summary>
		public const int RETROACTIVE_CURRENCY=10200002;

		/// <summary>
		/// 累计登陆天数
		/// </summary>
		public int dayscount = 0;

		/// <summary>
		/// 要求VIP等级
		/// </summary>
		public cmd.condition.MinVipLevel requireviplevel = null;

		/// <summary>
		/// 补签奖励
		/// </summary>
		public cmd.action.Item bonuslist = null;

		/// <summary>
		/// dayscount is written first, then the two nested objects in declaration order.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "dayscount", dayscount);
			XmlMarshaller.Write(_writer, "requireviplevel", requireviplevel);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "dayscount":
						dayscount = XmlMarshaller.ReadInt(_node);
					break;
					case "requireviplevel":
						requireviplevel = XmlMarshaller.ReadObject<cmd.condition.MinVipLevel>(_node, "xml.cfg.cmd.condition.MinVipLevel");
					break;
					case "bonuslist":
						// bonuslist here is a single cmd.action.Item, read with that exact type
						// name.
						bonuslist = XmlMarshaller.ReadObject<cmd.action.Item>(_node, "xml.cfg.cmd.action.Item");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 月卡
	/// </summary>
	public class MonthlyCard : XmlMarshaller
	{
		/// <summary>
		/// 天数
		/// </summary>
		public int dayscount = 0;

		/// <summary>
		/// Read as a cmd.action.MultiBonus; it stays null until a bonus element is read.
		/// </summary>
		public cmd.action.MultiBonus bonus = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "dayscount", dayscount);
			XmlMarshaller.Write(_writer, "bonus", bonus);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "dayscount":
						dayscount = XmlMarshaller.ReadInt(_node);
					break;
					case "bonus":
						bonus = XmlMarshaller.ReadObject<cmd.action.MultiBonus>(_node, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 累计在线时间领取
	/// </summary>
	public class OnlineTimeBonus : XmlMarshaller
	{
		/// <summary>
		/// 在线时长
		/// </summary>
		public int onlinetimes = 0;

		/// <summary>
		/// 领取奖励
		/// </summary>
		public cmd.action.RandomBonus bonuslist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "onlinetimes", onlinetimes);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "onlinetimes":
						onlinetimes = XmlMarshaller.ReadInt(_node);
					break;
					case "bonuslist":
						bonuslist = XmlMarshaller.ReadObject<cmd.action.RandomBonus>(_node, "xml.cfg.cmd.action.RandomBonus");
					break;
				}
			}
		}
	}

	/// <summary>
	/// 排行版类型
	/// </summary>
	public class Rank : XmlMarshaller
	{
		/// <summary>
		/// 排行版类型
		/// </summary>
		public string ranktype = "NULL";

		/// <summary>
		/// 是否是玩家排行类型
		/// </summary>
		public bool isrolerank = false;

		/// <summary>
		/// 展示列表尺寸
		/// </summary>
		public int showsize = 0;

		/// <summary>
		/// 排行列表尺寸
		/// </summary>
		public int ranksize = 0;

		/// <summary>
		/// 上榜更新类型
		/// </summary>
		public string updatetype = "NULL";

		/// <summary>
		/// 是否是实时变化类型
		/// </summary>
		public bool realtime = false;

		/// <summary>
		/// 是否为倒数
		/// </summary>
		public bool desc = false;

		/// <summary>
		/// 刷新频率
		/// </summary>
		public int refreshrate = 0;

		/// <summary>
		/// Two enum checks run here, one right after ranktype and one right after updatetype, so
		/// either invalid value aborts the write at that point. The three bool fields go through
		/// the bool overload.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "ranktype", ranktype);
			if (!Enums.RankType.Contains(ranktype)) throw new Exception("RankType.ranktype="+ranktype+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "isrolerank", isrolerank);
			XmlMarshaller.Write(_writer, "showsize", showsize);
			XmlMarshaller.Write(_writer, "ranksize", ranksize);
			XmlMarshaller.Write(_writer, "updatetype", updatetype);
			if (!Enums.UpdateType.Contains(updatetype)) throw new Exception("UpdateType.updatetype="+updatetype+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "realtime", realtime);
			XmlMarshaller.Write(_writer, "desc", desc);
			XmlMarshaller.Write(_writer, "refreshrate", refreshrate);
		}

		/// <summary>
		/// ranktype and updatetype are accepted as any string. Bools use ReadBool, and sizes and
		/// refreshrate use ReadInt.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "ranktype":
						ranktype = XmlMarshaller.ReadString(_node);
					break;
					case "isrolerank":
						isrolerank = XmlMarshaller.ReadBool(_node);
					break;
					case "showsize":
						showsize = XmlMarshaller.ReadInt(_node);
					break;
					case "ranksize":
						ranksize = XmlMarshaller.ReadInt(_node);
					break;
					case "updatetype":
						updatetype = XmlMarshaller.ReadString(_node);
					break;
					case "realtime":
						realtime = XmlMarshaller.ReadBool(_node);
					break;
					case "desc":
						desc = XmlMarshaller.ReadBool(_node);
					break;
					case "refreshrate":
						refreshrate = XmlMarshaller.ReadInt(_node);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Ties one ranktype to an ordered list of RankBonusList tiers, each holding a requirerank and
	/// its reward.
	/// </summary>
	public class RankBonus : XmlMarshaller
	{
		/// <summary>
		/// 排行榜类型
		/// </summary>
		public string ranktype = "NULL";

		/// <summary>
		/// Filled only by appending in Read, so repeated bonuslist elements or repeated Read calls
		/// add tiers rather than replacing them.
		/// </summary>
		public readonly List<RankBonusList> bonuslist = new List<RankBonusList>();

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "ranktype", ranktype);
			if (!Enums.RankType.Contains(ranktype)) throw new Exception("RankType.ranktype="+ranktype+" isn't valid enum value");
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "ranktype":
						ranktype = XmlMarshaller.ReadString(_node);
					break;
					case "bonuslist":
						// Each child becomes one RankBonusList through its own Read, in XML order.
						// Children with requirerank 1, 3 and 10 give bonuslist[0], [1] and [2] in
						// that order; nothing here sorts them.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>bonuslist.Add(XmlMarshaller.ReadObject<RankBonusList>(_subnode, "xml.cfg.bonus.RankBonusList")));
					break;
				}
			}
		}
	}
	/// <summary>
	/// One tier of a RankBonus: a requirerank integer and a reward read through ReadDynamicObject.
	/// </summary>
	public class RankBonusList : XmlMarshaller
	{
		/// <summary>
		/// 达到排名
		/// </summary>
		public int requirerank = 0;

		/// <summary>
		/// 奖励内容
		/// </summary>
		public cmd.action.Bonus bonuslist = null;

		public override void Write(TextWriter _writer)
		{
			XmlMarshaller.Write(_writer, "requirerank", requirerank);
			XmlMarshaller.Write(_writer, "bonuslist", bonuslist);
		}

		public override void Read(XmlNode _root)
		{
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "requirerank":
						requirerank = XmlMarshaller.ReadInt(_node);
					break;
					case "bonuslist":
						// Uses the same namespace-only dynamic read as Drop.droplist.
						bonuslist = XmlMarshaller.ReadDynamicObject<cmd.action.Bonus>(_node, "xml.cfg.cmd.action");
					break;
				}
			}
		}
	}
}
