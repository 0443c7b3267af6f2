/*
 * Defines buff effect records that extend Effect and are serialized through XmlMarshaller. Each
 * override first defers to its base class: Write emits the base fields and then its own, and Read
 * lets the base consume the node before scanning the same children again, acting only on its own
 * element names. Reading a LacerationbyLevel therefore passes over the child list three times:
 * once in Effect, once in IntervalEffect and once in the class itself. Several effects read value
 * lists, one child element per entry. SetAbnormalState validates its state name against
 * Enums.StateType only when writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace xml.cfg.buff
{
	/// <summary>
	/// 带时间间隔的效果
	/// </summary>
	public abstract class IntervalEffect : Effect
	{
		/// <summary>
		/// 时间间隔(秒);0代表没有
		/// </summary>
		public float interval = 0;

		/// <summary>
		/// The base fields come before interval in the output, and subclasses write theirs after
		/// interval.
		/// </summary>
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "interval", interval);
		}

		public override void Read(XmlNode _root)
		{
			// Must run first so the Effect fields are set; the loop below then ignores every
			// element name except interval.
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "interval":
						// Read as a float, so an interval of 1.5 is kept as 1.5 rather than
						// truncated.
						interval = XmlMarshaller.ReadFloat(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// 根据等级撕裂
	/// </summary>
	public class LacerationbyLevel : IntervalEffect
	{
		/// <summary>
		/// 撕裂引导语
		/// </summary>
		public readonly List<string> introduction = new List<string>();

		/// <summary>
		/// 撕裂概率(不同等级);百分数
		/// </summary>
		public readonly List<float> rate = new List<float>();

		/// <summary>
		/// 撕裂伤害
		/// </summary>
		public readonly List<float> damage = new List<float>();

		/// <summary>
		/// 无视防御
		/// </summary>
		public bool ignoredefence = false;

		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "introduction", introduction);
			XmlMarshaller.Write(_writer, "rate", rate);
			XmlMarshaller.Write(_writer, "damage", damage);
			XmlMarshaller.Write(_writer, "ignoredefence", ignoredefence);
		}

		/// <summary>
		/// introduction, rate and damage are filled independently, one entry per child, and nothing
		/// here ties their lengths together. A rate list of 3 and a damage list of 2 load without
		/// error.
		/// </summary>
		public override void Read(XmlNode _root)
		{
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "introduction":
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>introduction.Add(XmlMarshaller.ReadString(_subnode)));
					break;
					case "rate":
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>rate.Add(XmlMarshaller.ReadFloat(_subnode)));
					break;
					case "damage":
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>damage.Add(XmlMarshaller.ReadFloat(_subnode)));
					break;
					case "ignoredefence":
						ignoredefence = XmlMarshaller.ReadBool(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// 伤害反射
	/// </summary>
	public class Reflect : Effect
	{
		/// <summary>
		/// 伤害反射概率
		/// </summary>
		public readonly List<float> reflectrate = new List<float>();

		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "reflectrate", reflectrate);
		}

		public override void Read(XmlNode _root)
		{
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "reflectrate":
						// Each child adds one float, so an element with no children leaves the
						// list empty.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>reflectrate.Add(XmlMarshaller.ReadFloat(_subnode)));
					break;
				}
			}
		}
	}

	/// <summary>
	/// 异常状态
	/// </summary>
	public class SetAbnormalState : Effect
	{
		/// <summary>
		/// 效果描述
		/// </summary>
		public string introduction = "";

		/// <summary>
		/// 异常名;InviteLaunch:发起邀约;InviteReceive:接收邀约;Spying:监视;Quiet:沉默;Dumb:禁止物理攻击;Forbidtaunt:禁止嘲讽;FrozenMove:无法移动;Frozen:冰冻;Silent:禁法;Dizzy:眩晕;Fear:恐惧;Ban:禁用技能;Mystery:隐匿;Root:禁止位移;Taunt:嘲讽;Sleep:睡眠;MsgDizzy:信息眩晕
		/// </summary>
		public string statetype = "NULL";

		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "introduction", introduction);
			XmlMarshaller.Write(_writer, "statetype", statetype);
			// Checked after the base fields and introduction are written. Read accepts any
			// statetype string.
			if (!Enums.StateType.Contains(statetype)) throw new Exception("StateType.statetype="+statetype+" isn't valid enum value");
		}

		public override void Read(XmlNode _root)
		{
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "introduction":
						introduction = XmlMarshaller.ReadString(_node);
					break;
					case "statetype":
						statetype = XmlMarshaller.ReadString(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// 技能组合buff
	/// </summary>
	public class SkillEffect : Effect
	{
		/// <summary>
		/// 技能id
		/// </summary>
		public int skillid = 0;

		/// <summary>
		/// 技能命中率;百分数
		/// </summary>
		public readonly List<int> hitpoint = new List<int>();

		/// <summary>
		/// 目标单位数量变化;正负数
		/// </summary>
		public int targetamountchange = 0;

		/// <summary>
		/// 目标是否属替换
		/// </summary>
		public bool isbefore = false;

		/// <summary>
		/// 技能组合buff
		/// </summary>
		public int buffid = 0;

		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "skillid", skillid);
			XmlMarshaller.Write(_writer, "hitpoint", hitpoint);
			XmlMarshaller.Write(_writer, "targetamountchange", targetamountchange);
			XmlMarshaller.Write(_writer, "isbefore", isbefore);
			XmlMarshaller.Write(_writer, "buffid", buffid);
		}

		public override void Read(XmlNode _root)
		{
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "skillid":
						skillid = XmlMarshaller.ReadInt(_node);
					break;
					case "hitpoint":
						// hitpoint entries are ints, unlike the float lists read by the other
						// effects in this file.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>hitpoint.Add(XmlMarshaller.ReadInt(_subnode)));
					break;
					case "targetamountchange":
						targetamountchange = XmlMarshaller.ReadInt(_node);
					break;
					case "isbefore":
						isbefore = XmlMarshaller.ReadBool(_node);
					break;
					case "buffid":
						buffid = XmlMarshaller.ReadInt(_node);
					break;
				}
			}
		}
	}

	/// <summary>
	/// 吸血
	/// </summary>
	public class SuckBlood : Effect
	{
		/// <summary>
		/// 效果介绍
		/// </summary>
		public string introduction = "";

		/// <summary>
		/// 吸血概率(不同等级);百分数
		/// </summary>
		public readonly List<float> suckrate = new List<float>();

		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			XmlMarshaller.Write(_writer, "introduction", introduction);
			XmlMarshaller.Write(_writer, "suckrate", suckrate);
		}

		public override void Read(XmlNode _root)
		{
			base.Read(_root);
			foreach (XmlNode _node in XmlMarshaller.GetChilds(_root))
			{
				switch (_node.Name)
				{
					case "introduction":
						introduction = XmlMarshaller.ReadString(_node);
					break;
					case "suckrate":
						// Appended like the other per-child lists, so a repeated suckrate element
						// adds to the earlier entries.
						XmlMarshaller.GetChilds(_node).ForEach(_subnode=>suckrate.Add(XmlMarshaller.ReadFloat(_subnode)));
					break;
				}
			}
		}
	}
}
