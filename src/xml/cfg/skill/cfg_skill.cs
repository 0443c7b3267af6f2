/*
 * Maps skill configuration records to and from XML. Each class's Read walks a node's child
 * elements and assigns the field whose name matches the element, and its Write emits the same
 * names through the inherited XmlMarshaller helpers. Scalar elements overwrite a field; list
 * elements have each child parsed and appended to a readonly list. Attack derives from the
 * abstract Action, so its Read and Write run the base version first to handle timeline, and
 * AttackList nests Attack records through ReadObject. Elements with unrecognised names fall
 * through the switch and are ignored.
 */
using System.IO;
using System.Xml;
using System;
using System.Collections.Generic;
using xml.cfg.cmd.action;

namespace xml.cfg.skill {

	// 攻击时触发的action
	public class AttackAction : XmlMarshaller {
		public int prevbuffid = 0;
		public int succbuffid = 0;
		/// <summary>
		/// rate and damage are filled separately, so nothing here keeps their lengths equal. The
		/// lists are readonly and never cleared, so a second Read on the same instance appends
		/// after the earlier values.
		/// </summary>
		public readonly List<float> rate = new List<float>() ;
		public readonly List<float> damage = new List<float>() ;

		public override void Write(TextWriter s) {
			Write(s, "prevbuffid", prevbuffid);
			Write(s, "succbuffid", succbuffid);
			Write<float>(s, "rate", rate);
			Write<float>(s, "damage", damage);
		}
		public override void Read(XmlNode node) {
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)	{
					case "prevbuffid":
					    prevbuffid = ReadInt(n);
					    break;
					case "succbuffid":
					    succbuffid = ReadInt(n);
					    break;
					case "rate":
					    GetChilds(n).ForEach(y => rate.Add(ReadFloat(y)));
					    break;
					case "damage":
					    GetChilds(n).ForEach(y => damage.Add(ReadFloat(y)));
					    break;

				}
		}

	}

	/// <summary>
	/// Owns only timeline. Subclasses such as Attack call base.Read and base.Write so timeline is
	/// handled before their own fields.
	/// </summary>
	public abstract class Action : XmlMarshaller {
		public float timeline = 0;

		public override void Write(TextWriter s) {
			Write(s, "timeline", timeline);
		}
		public override void Read(XmlNode node) {
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)	{
					case "timeline":
					    timeline = ReadFloat(n);
					    break;

				}
		}

	}

	/// <summary>
	/// Holds the animation-state labels only as constants. It has no instance fields, so Write
	/// emits nothing and Read visits the children without matching any of them.
	/// </summary>
	public class AnimType : XmlMarshaller {
		public const string AnyState = "任何状态";
		public const string Stand = "站立";
		public const string Run = "奔跑";
		public const string Jump = "跳跃";
		public const string JumpLoop = "跳跃中";
		public const string JumpEnd = "跳跃结束";
		public const string Walk = "走";
		public const string StandFight = "战斗站立";
		public const string RunFight = "战斗奔跑";
		public const string JumpFight = "战斗跳跃";
		public const string JumpLoopFight = "战斗跳跃中";
		public const string JumpEndFight = "战斗跳跃结束";
		public const string PathFlyStart = "轨迹飞行开始";
		public const string PathFlyLoop = "轨迹飞行中";
		public const string PathFlyEnd = "轨迹飞行结束";
		public const string Idle = "空闲";
		public const string GetUp = "起身";
		public const string StandRide = "骑行站立";
		public const string RunRide = "骑行中";
		public const string StandFly = "飞行";
		public const string Fly = "飞行中";
		public const string PullSword = "拔出武器";
		public const string Inlayersword = "收起武器";
		public const string Born = "出生";
		public const string Hit = "被击";
		public const string Stun = "被击晕";
		public const string Float = "被击飞";
		public const string Mining = "采矿";
		public const string Dying = "死亡";
		public const string Death = "已死亡";
		public const string BindEffect = "绑定特效";
		public const string BindFlyEffect = "飞行特效";
		public const string TransformEnd = "变身结束";
		public const string FleshRecasting = "血肉重铸";

		public override void Write(TextWriter s) {
		}
		public override void Read(XmlNode node) {
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name) {
				}
		}

	}

	public class AnimTypeSelector : XmlMarshaller {
		public string type = "NULL";
		public readonly List<string> animtypes = new List<string>() ;

		public override void Write(TextWriter s) {
			Write(s, "type", type);
			// type starts as the sentinel "NULL" and passes only if Enums.AnimTypeSelectType
			// contains it. The check runs after type is written to s, so an invalid value throws
			// with that output already in the writer. Read stores any string without checking.
			if (!Enums.AnimTypeSelectType.Contains(type))
				throw new System.Exception("AnimTypeSelectType.type="+type+" isn't valid enum value");
			Write<string>(s, "animtypes", animtypes);
		}
		public override void Read(XmlNode node) {
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)	{
					case "type":
					    type = ReadString(n);
					    break;
					case "animtypes":
					    GetChilds(n).ForEach(y => animtypes.Add(ReadString(y)));
					    break;

				}
		}

	}

	// 技能攻击表
	public class Attack : Action {
		public int id = 0;
		public int hitzoneid = 0;
		public int beattackeffectid = 0;

		public override void Write(TextWriter s) {
			base.Write(s);
			Write(s, "id", id);
			Write(s, "hitzoneid", hitzoneid);
			Write(s, "beattackeffectid", beattackeffectid);
		}
		public override void Read(XmlNode node) {
			// Runs the base Read first so timeline is filled, then walks the same children again
			// for Attack's own fields. Each pass ignores the other's element names.
			base.Read(node);
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)	{
					case "id":
					    id = ReadInt(n);
					    break;
					case "hitzoneid":
					    hitzoneid = ReadInt(n);
					    break;
					case "beattackeffectid":
					    beattackeffectid = ReadInt(n);
					    break;

				}
		}

	}

	public class AttackList : XmlMarshaller {
		public int id = 0;
		public string name = "";
		public readonly List<Attack> attacks = new List<Attack>() ;

		public override void Write(TextWriter s) {
			Write(s, "id", id);
			Write(s, "name", name);
			Write<Attack>(s, "attacks", attacks);
		}
		public override void Read(XmlNode node) {
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)	{
					case "id":
					    id = ReadInt(n);
					    break;
					case "name":
					    name = ReadString(n);
					    break;
					case "attacks":
					    // Each child of attacks is read as a full Attack, including its timeline
					    // via Action.Read, and appended in document order.
					    GetChilds(n).ForEach(y => attacks.Add(ReadObject<Attack>(y, "xml.cfg.skill.Attack")));
					    break;

				}
		}

	}

}
