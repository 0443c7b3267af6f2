/*
 * Defines the action and bonus records of a command configuration and converts them between XML
 * nodes and text through XmlMarshaller. Below Action, each override calls its base first. Write
 * therefore emits ancestor fields before the class's own fields, in a fixed order. Read runs the
 * base scan and then scans the node's children again, and each level picks out only the element
 * names it owns. CareerBonus, CopyBonus, MultiAction, MultiBonus and BonusRandomInfo hold nested
 * Action or Bonus values read through ReadDynamicObject, so a whole tree of actions is loaded
 * recursively. FixCurrency gives its field-less subclasses one shared amount.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace xml.cfg.cmd.action
{
	/// <summary>
	/// Root of the action hierarchy. It has no fields, and its overrides give every subclass a base
	/// to chain to.
	/// </summary>
	public abstract class Action : XmlMarshaller
	{

		/// <summary>
		/// Writes nothing, so a subclass's output starts with the fields of the levels between it
		/// and Action.
		/// </summary>
		public override void Write(TextWriter output)
		{

		}

		/// <summary>
		/// The empty switch ignores every child. Unknown element names are skipped at every level
		/// in the same way, because no switch in this file has a default branch.
		/// </summary>
		public override void Read(XmlNode node)
		{
			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	/// <summary>
	/// Holds the buff id as a float, and it is written and read as a float.
	/// </summary>
	public class AddBuff : Action
	{
		//BuffID
		public float buffid = 0;

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "buffid", buffid);
		}

		/// <summary>
		/// Scans for buffid only. Any other child is left to the base levels or ignored, and a
		/// missing buffid leaves the field at 0.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "buffid":
					buffid = XmlMarshaller.ReadFloat(child);
					break;
				}

			}
		}

	}

	/// <summary>
	/// Stores amount as a long rather than an int, so values beyond the int range survive a round
	/// trip.
	/// </summary>
	public abstract class AddExperience : Action
	{
		//经验值数量
		public long amount = 0;

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "amount", amount);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "amount":
					amount = XmlMarshaller.ReadLong(child);
					break;
				}

			}
		}

	}

	//增加家族资金和家族建设点
	public class AddFamilyMoneyBuild : Action
	{
		//家族资金
		public long money = 0;
		//建设度
		public int buildv = 0;

		/// <summary>
		/// Writes money before buildv, after whatever the base levels emit.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "money", money);
			XmlMarshaller.Write(output, "buildv", buildv);
		}

		/// <summary>
		/// Each field is set independently. If an element appears twice, the later one wins, and an
		/// absent one keeps its default of 0.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "money":
					money = XmlMarshaller.ReadLong(child);
					break;
				case "buildv":
					buildv = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	/// <summary>
	/// All of its data is the amount handled by FixCurrency. The overrides only chain to the base,
	/// and the empty switch leaves every child to the base levels.
	/// </summary>
	public class BangGong : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	public class BangPai : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	public class BindType : Bonus
	{
		//绑定类型
		public string bindtype = "NULL";

		/// <summary>
		/// Write throws for any bindtype that Enums.EItemBindType does not contain. The default
		/// "NULL" passes only if that set holds it. The check runs after the element has been
		/// written.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "bindtype", bindtype);
			if (!Enums.EItemBindType.Contains(bindtype))
				throw new Exception("EItemBindType.bindtype=" + bindtype + " isn't valid enum value");

		}

		/// <summary>
		/// Read stores the string as given. The enum check happens only in Write.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "bindtype":
					bindtype = XmlMarshaller.ReadString(child);
					break;
				}

			}
		}

	}

	public class BindYuanBao : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	/// <summary>
	/// Shared base for rewards. It adds no fields, so its overrides only pass through to Action.
	/// </summary>
	public abstract class Bonus : Action
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//根据随机概率，发放奖励
	public class BonusRandomInfo : XmlMarshaller
	{
		//奖励行为
		public Bonus bonus;
		//掉落率
		public float droprate = 0;

		/// <summary>
		/// Derives directly from XmlMarshaller, not from Action, so there is no base call. The
		/// output is exactly bonus followed by droprate.
		/// </summary>
		public override void Write(TextWriter output)
		{
			XmlMarshaller.Write(output, "bonus", this.bonus);
			XmlMarshaller.Write(output, "droprate", droprate);
		}

		public override void Read(XmlNode node)
		{
			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				// Bonus is abstract, so the namespace is passed to let ReadDynamicObject produce a
				// concrete Bonus subclass for the nested node.
				case "bonus":
					this.bonus = XmlMarshaller.ReadDynamicObject<Bonus>(child, "xml.cfg.cmd.action");
					break;
				case "droprate":
					droprate = XmlMarshaller.ReadFloat(child);
					break;
				}

			}
		}

	}

	//根据职业奖励
	public class CareerBonus : Bonus
	{
		//匹配的职业
		public string career = "NULL";
		//奖励行为
		public Bonus bonus;

		/// <summary>
		/// Write checks career against Enums.EProfessionType and throws before the nested bonus is
		/// written if the value is not found.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "career", career);
			if (!Enums.EProfessionType.Contains(career))
				throw new Exception("EProfessionType.career=" + career + " isn't valid enum value");
			XmlMarshaller.Write(output, "bonus", this.bonus);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "career":
					career = XmlMarshaller.ReadString(child);
					break;
				case "bonus":
					// The nested bonus is read as any concrete Bonus, so CareerBonus can wrap
					// another CareerBonus or a MultiBonus.
					this.bonus = XmlMarshaller.ReadDynamicObject<Bonus>(child, "xml.cfg.cmd.action");
					break;
				}

			}
		}

	}

	public class ChengJiu : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	public class ChongZhiJiFen : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//奖励拷贝后的行为
	public class CopyBonus : Bonus
	{
		//奖励行为
		public Bonus bonus;
		//数量
		public int num = 0;

		/// <summary>
		/// Wraps one nested Bonus with a count. The bonus is written before num.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "bonus", this.bonus);
			XmlMarshaller.Write(output, "num", num);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "bonus":
					// A missing bonus element leaves the field null, and Write then passes that
					// null to XmlMarshaller.Write.
					this.bonus = XmlMarshaller.ReadDynamicObject<Bonus>(child, "xml.cfg.cmd.action");
					break;
				case "num":
					num = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	/// <summary>
	/// Unlike the FixCurrency subclasses, this holds the currency kind as a string in type, next to
	/// an int amount.
	/// </summary>
	public class Currency : Bonus
	{
		//货币类型
		public string type = "NULL";
		//货币数量
		public int amount = 0;

		public override void Write(TextWriter output)
		{
			base.Write(output);

			// Write throws when type is not in Enums.CurrencyType. The amount is then never
			// written.
			XmlMarshaller.Write(output, "type", type);
			if (!Enums.CurrencyType.Contains(type))
				throw new Exception("CurrencyType.type=" + type + " isn't valid enum value");
			XmlMarshaller.Write(output, "amount", amount);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "type":
					type = XmlMarshaller.ReadString(child);
					break;
				case "amount":
					amount = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//货币
	public class Currencys : Bonus
	{
		//货币列表
		public readonly List<Currency> currencys = new List<Currency>();

		/// <summary>
		/// The whole list is handed to XmlMarshaller.Write under the single element name currencys.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "currencys", currencys);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "currencys":
					// Each child of the currencys element becomes one Currency, read as that exact
					// type by its full name. The entries are appended, so reading into an already
					// filled object adds to the list rather than replacing it.
					XmlMarshaller.GetChilds(child).ForEach(n => currencys.Add(XmlMarshaller.ReadObject<Currency>(n, "xml.cfg.cmd.action.Currency")));
					break;
				}

			}
		}

	}

	//掉落物品
	public class Drop : Bonus
	{
		//掉落id
		public int dropid = 0;

		/// <summary>
		/// Only the drop id is stored. What it refers to is not resolved here.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "dropid", dropid);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "dropid":
					dropid = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//获得法宝积分
	public class FaBaoJiFen : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//固定货币
	public abstract class FixCurrency : Bonus
	{
		//货币数量
		public int amount = 0;

		/// <summary>
		/// Emits amount after the Bonus and Action levels. Subclasses add nothing after it, so for
		/// them amount is the only element written.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "amount", amount);
		}

		/// <summary>
		/// Example: for &lt;amount&gt;5&lt;/amount&gt; inside a JingYan node, this level sets
		/// amount to 5. The JingYan and Bonus scans see the same child and ignore it.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "amount":
					amount = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//恢复角色生命值和魔法值
	public class Heal : Action
	{
		//绝对生命值
		public float HP = 0;
		//生命值百分比
		public float HPPrecent = 0;
		//绝对魔法值
		public float MP = 0;
		//魔法值百分比
		public float MPPrecent = 0;

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "HP", HP);
			XmlMarshaller.Write(output, "HPPrecent", HPPrecent);
			XmlMarshaller.Write(output, "MP", MP);
			XmlMarshaller.Write(output, "MPPrecent", MPPrecent);
		}

		/// <summary>
		/// HP, HPPrecent, MP and MPPrecent are matched by exact, case-sensitive element names,
		/// including the spelling Precent.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "HP":
					HP = XmlMarshaller.ReadFloat(child);
					break;
				case "HPPrecent":
					HPPrecent = XmlMarshaller.ReadFloat(child);
					break;
				case "MP":
					MP = XmlMarshaller.ReadFloat(child);
					break;
				case "MPPrecent":
					MPPrecent = XmlMarshaller.ReadFloat(child);
					break;
				}

			}
		}

	}

	public class HuoBanJiFen : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//物品
	public class Item : Bonus
	{
		//物品Id
		public int itemid = 0;
		//物品数量
		public int amount = 0;

		/// <summary>
		/// itemid is written before amount. Both are ints read with ReadInt.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "itemid", itemid);
			XmlMarshaller.Write(output, "amount", amount);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "itemid":
					itemid = XmlMarshaller.ReadInt(child);
					break;
				case "amount":
					amount = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//批量给物品
	public class Items : Bonus
	{
		//物品列表
		public readonly List<Item> items = new List<Item>();

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "items", items);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "items":
					// Each child of items is read as an Item and appended in document order. Read
					// builds on the existing list contents.
					XmlMarshaller.GetChilds(child).ForEach(n => items.Add(XmlMarshaller.ReadObject<Item>(n, "xml.cfg.cmd.action.Item")));
					break;
				}

			}
		}

	}

	public class JingYan : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//灵晶
	public class LingJing : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	public class LotteryScore : FixCurrency
	{

		public override void Write(TextWriter output)
		{
			base.Write(output);


		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				}

			}
		}

	}

	//多个行为
	public class MultiAction : Action
	{
		//奖励列表
		public readonly List<Action> actions = new List<Action>();

		/// <summary>
		/// The list is written under the element actions. It can mix any Action subclasses,
		/// including bonuses and other MultiAction values.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "actions", actions);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "actions":
					// Each list entry is resolved to a concrete Action subclass within
					// xml.cfg.cmd.action, so nesting can go to any depth.
					XmlMarshaller.GetChilds(child).ForEach(n => actions.Add(XmlMarshaller.ReadDynamicObject<Action>(n, "xml.cfg.cmd.action")));
					break;
				}

			}
		}

	}

	//多个奖励
	public class MultiBonus : Bonus
	{
		//奖励列表
		public readonly List<Bonus> bonuss = new List<Bonus>();

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "bonuss", bonuss);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "bonuss":
					// Same pattern as MultiAction, but entries are typed as Bonus, so only Bonus
					// subclasses belong in bonuss.
					XmlMarshaller.GetChilds(child).ForEach(n => bonuss.Add(XmlMarshaller.ReadDynamicObject<Bonus>(n, "xml.cfg.cmd.action")));
					break;
				}

			}
		}

	}

	//给一个物品
	public class OneItem : Bonus
	{
		//物品ID
		public int itemid = 0;

		/// <summary>
		/// Holds just an item id, with no amount field.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "itemid", itemid);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "itemid":
					itemid = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//批量给物品
	public class OneItems : Bonus
	{
		//物品列表
		public readonly List<int> items = new List<int>();

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "items", items);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "items":
					// Unlike Items, the entries are bare ints read with ReadInt, one per child
					// element, with no item objects.
					XmlMarshaller.GetChilds(child).ForEach(n => items.Add(XmlMarshaller.ReadInt(n)));
					break;
				}

			}
		}

	}

}
