/*
 * Defines condition records for the command configuration, read from XML nodes and written to text
 * with the same chained pattern as the actions. Each Write calls base.Write and then emits its own
 * fields, some after checking a string against an Enums set. Each Read calls base.Read and then
 * picks out its own element names from the children. List fields append one entry per child
 * element. VipLimits2 nests further conditions through ReadDynamicObject.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace xml.cfg.cmd.condition
{
	//自行消耗技能
	public class OwnSkill : Condition
	{
		//所需技能ID
		public readonly List<int> skillids = new List<int>();

		/// <summary>
		/// The skill id list is written whole under the element skillids.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "skillids", skillids);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "skillids":
					// One int per child element, appended in document order. An empty skillids
					// element leaves the list empty.
					XmlMarshaller.GetChilds(child).ForEach(n => skillids.Add(XmlMarshaller.ReadInt(n)));
					break;
				}

			}
		}

	}

	//自行消耗任务
	public class OwnTask : Condition
	{
		//需要删除的任务ID
		public int taskid = 0;

		/// <summary>
		/// A single task id is written after the base fields.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "taskid", taskid);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "taskid":
					taskid = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//通关关卡条件
	public class PassEctype : Condition
	{
		//角色通关关卡的ID(CopyID)
		public int ectypeid = 0;

		/// <summary>
		/// Holds one ectypeid. A missing element leaves it at 0.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "ectypeid", ectypeid);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "ectypeid":
					ectypeid = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//宠物等级
	public class PetLevel : Condition
	{
		//宠物等级条件
		public int level = 0;

		/// <summary>
		/// A single level value. Any comparison against it happens outside this class.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "level", level);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "level":
					level = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//宠物技能升级
	public class PetSkillUpgrade : Condition
	{

		/// <summary>
		/// Has no fields. Its overrides only chain to Condition, so the written output is whatever
		/// the base emits.
		/// </summary>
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

	//播放CG结束
	public class PlayCGOver : Condition
	{
		//CG的Id
		public readonly List<int> cgids = new List<int>();

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "cgids", cgids);
		}

		/// <summary>
		/// Appends one cg id per child of cgids. Duplicate ids are kept as separate entries.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "cgids":
					XmlMarshaller.GetChilds(child).ForEach(n => cgids.Add(XmlMarshaller.ReadInt(n)));
					break;
				}

			}
		}

	}

	//角色职业
	public class ProfessionLimit : Condition
	{
		//角色职业
		public string profession = "NULL";

		/// <summary>
		/// Throws when profession is not in Enums.EProfessionType. The check comes after the value
		/// has been written.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "profession", profession);
			if (!Enums.EProfessionType.Contains(profession))
				throw new Exception("EProfessionType.profession=" + profession + " isn't valid enum value");

		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "profession":
					profession = XmlMarshaller.ReadString(child);
					break;
				}

			}
		}

	}

	//服务器控制器
	public class ServerController : Condition
	{
		//系统控制器
		public int controllerid = 0;

		/// <summary>
		/// Holds one controller id.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "controllerid", controllerid);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "controllerid":
					controllerid = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//声望
	public class ShengWang : FixCurrency
	{

		/// <summary>
		/// Defines no fields of its own. amount and anything else come entirely from the
		/// FixCurrency base, and its empty switch ignores every child.
		/// </summary>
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

	//师门
	public class ShiMen : FixCurrency
	{

		/// <summary>
		/// Another FixCurrency subclass with no fields, serialised purely by its base.
		/// </summary>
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

	//组队人数
	public class TeamMemberNumber : Condition
	{
		//最少人数
		public int min = 0;
		//最多人数
		public int max = 0;

		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "min", min);
			XmlMarshaller.Write(output, "max", max);
		}

		/// <summary>
		/// min and max are read independently. If either element is absent, it stays at 0.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "min":
					min = XmlMarshaller.ReadInt(child);
					break;
				case "max":
					max = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//天赋
	public class TianFu : FixCurrency
	{

		/// <summary>
		/// Carries no data beyond what FixCurrency reads and writes.
		/// </summary>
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

	//条件类的体力值
	public class TiLi : FixCurrency
	{

		/// <summary>
		/// Carries no data beyond what FixCurrency reads and writes.
		/// </summary>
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

	//时间限制
	public class TimeLimit : Condition
	{
		//限制类型
		public string limittype = "NULL";
		//时间限制开始时间
		public int starttime = 0;
		//时间限制结束时间
		public int endtime = 0;

		/// <summary>
		/// limittype is checked against Enums.LimitType before starttime and endtime are written.
		/// An invalid type throws, and neither time is emitted.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "limittype", limittype);
			if (!Enums.LimitType.Contains(limittype))
				throw new Exception("LimitType.limittype=" + limittype + " isn't valid enum value");
			XmlMarshaller.Write(output, "starttime", starttime);
			XmlMarshaller.Write(output, "endtime", endtime);
		}

		/// <summary>
		/// starttime and endtime are plain ints. Their unit and meaning are not interpreted here.
		/// </summary>
		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "limittype":
					limittype = XmlMarshaller.ReadString(child);
					break;
				case "starttime":
					starttime = XmlMarshaller.ReadInt(child);
					break;
				case "endtime":
					endtime = XmlMarshaller.ReadInt(child);
					break;
				}

			}
		}

	}

	//VIP限制
	public class VipLimits : Condition
	{
		//货币类型
		public string currencytype = "NULL";
		//每日挑战次数
		public readonly List<int> entertimes = new List<int>();
		//每日挑战次数数量
		public readonly List<int> amout = new List<int>();

		/// <summary>
		/// currencytype must be in Enums.CurrencyType or Write throws. The two lists are written
		/// after it.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "currencytype", currencytype);
			if (!Enums.CurrencyType.Contains(currencytype))
				throw new Exception("CurrencyType.currencytype=" + currencytype + " isn't valid enum value");
			XmlMarshaller.Write(output, "entertimes", entertimes);
			XmlMarshaller.Write(output, "amout", amout);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "currencytype":
					currencytype = XmlMarshaller.ReadString(child);
					break;
				case "entertimes":
					// entertimes and amout are filled from separate elements, each appending one
					// int per child. Their lengths are not tied together here.
					XmlMarshaller.GetChilds(child).ForEach(n => entertimes.Add(XmlMarshaller.ReadInt(n)));
					break;
				case "amout":
					XmlMarshaller.GetChilds(child).ForEach(n => amout.Add(XmlMarshaller.ReadInt(n)));
					break;
				}

			}
		}

	}

	//VIP限制
	public class VipLimits2 : Condition
	{
		//每日挑战次数
		public readonly List<int> entertimes = new List<int>();
		//自行消耗条件数组
		public readonly List<Condition> costs = new List<Condition>();

		/// <summary>
		/// entertimes is written first, then costs as a list of nested conditions.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "entertimes", entertimes);
			XmlMarshaller.Write(output, "costs", costs);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "entertimes":
					XmlMarshaller.GetChilds(child).ForEach(n => entertimes.Add(XmlMarshaller.ReadInt(n)));
					break;
				case "costs":
					// Each cost entry is resolved to a concrete Condition subclass within
					// xml.cfg.cmd.condition. A cost can itself be a VipLimits2.
					XmlMarshaller.GetChilds(child).ForEach(n => costs.Add(XmlMarshaller.ReadDynamicObject<Condition>(n, "xml.cfg.cmd.condition")));
					break;
				}

			}
		}

	}

	//VIP限制
	public class VipLimitsLite : Condition
	{
		//每日挑战次数
		public readonly List<int> entertimes = new List<int>();

		/// <summary>
		/// Holds only the entertimes list, without the currency or cost fields of the other two VIP
		/// variants.
		/// </summary>
		public override void Write(TextWriter output)
		{
			base.Write(output);

			XmlMarshaller.Write(output, "entertimes", entertimes);
		}

		public override void Read(XmlNode node)
		{
			base.Read(node);

			foreach (XmlNode child in XmlMarshaller.GetChilds(node))
			{
				switch (child.Name)
				{
				case "entertimes":
					XmlMarshaller.GetChilds(child).ForEach(n => entertimes.Add(XmlMarshaller.ReadInt(n)));
					break;
				}

			}
		}

	}

	//五行
	public class WuXing : FixCurrency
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

	//虚拟币
	public class XuNiBi : FixCurrency
	{

		/// <summary>
		/// Defines no fields. The FixCurrency base reads and writes all of its data.
		/// </summary>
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

	//元宝
	public class YuanBao : FixCurrency
	{

		/// <summary>
		/// Defines no fields. The FixCurrency base reads and writes all of its data.
		/// </summary>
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

	//造化
	public class ZaoHua : FixCurrency
	{

		/// <summary>
		/// Defines no fields. The FixCurrency base reads and writes all of its data.
		/// </summary>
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

	//战场
	public class ZhanChang : FixCurrency
	{

		/// <summary>
		/// Defines no fields. The FixCurrency base reads and writes all of its data.
		/// </summary>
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

}
