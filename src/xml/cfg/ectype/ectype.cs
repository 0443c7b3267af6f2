/*
 * Plain configuration records for instances ("ectype") that round-trip through XML, each extending
 * XmlMarshaller either directly or through Rune, Action, ExeCondition or Area. Write emits every
 * field as a named element in a fixed order through the static XmlMarshaller.Write overloads. Read
 * walks the child elements of one node and fills the field whose name matches. Nested records are
 * built by ReadObject with a full type name, list elements one per child node, and Case's
 * polymorphic members by ReadDynamicObject. Subclasses of Action, ExeCondition, Area and Rune call
 * the base Write or Read first and then handle their own elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype {
/// <summary>
/// Arena instance settings: two region ids, a player and an AI spawn point as Vector2 records, and
/// an integer countdown.
/// </summary>
public class ArenaEctype : XmlMarshaller
{
	public int id = 0;
	public int mainregionid = 0;
	public int airwallregionid = 0;
	public xml.cfg.map.Vector2 playerbornposition;
	public xml.cfg.map.Vector2 aibornposition;
	public int countdown = 0;
	/// <summary>
	/// Elements go out in field declaration order, but Read matches by element name, so input order
	/// does not matter.
	/// </summary>
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "mainregionid", mainregionid);
		XmlMarshaller.Write(writer, "airwallregionid", airwallregionid);
		XmlMarshaller.Write(writer, "playerbornposition", playerbornposition);
		XmlMarshaller.Write(writer, "aibornposition", aibornposition);
		XmlMarshaller.Write(writer, "countdown", countdown);
	}
	public override void Read (XmlNode xml)
	{
		// Names that match no case are skipped. A field whose element is absent keeps its
		// initializer, such as 0, or stays null for object fields.
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "mainregionid":
				mainregionid = ReadInt(xmlChild);
				break;
			case "airwallregionid":
				airwallregionid = ReadInt(xmlChild);
				break;
			case "playerbornposition":
				playerbornposition = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			case "aibornposition":
				aibornposition = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			case "countdown":
				countdown = ReadInt(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Siege event definition: display texts, a minimum-level requirement, weekly sign-up and open
/// windows, and one section per level bracket.
/// </summary>
public class AttackCity : XmlMarshaller
{
	public int id = 0;
	public string bgpic = "";
	public string introduce = "";
	public xml.cfg.cmd.condition.MinLevel requirelevel;
	public xml.cfg.common.WeekTimeRange signuptime;
	public xml.cfg.common.WeekTimeRange opentime;
	/// <summary>
	/// The list reference is readonly, but Read fills its contents. It starts empty, and Write
	/// serializes it as one "sections" element.
	/// </summary>
	public readonly List<AttackCityLevelSection> sections = new List<AttackCityLevelSection>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "bgpic", bgpic);
		XmlMarshaller.Write(writer, "introduce", introduce);
		XmlMarshaller.Write(writer, "requirelevel", requirelevel);
		XmlMarshaller.Write(writer, "signuptime", signuptime);
		XmlMarshaller.Write(writer, "opentime", opentime);
		XmlMarshaller.Write(writer, "sections", sections);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "bgpic":
				bgpic = ReadString(xmlChild);
				break;
			case "introduce":
				introduce = ReadString(xmlChild);
				break;
			case "requirelevel":
				requirelevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(xmlChild, "xml.cfg.cmd.condition.MinLevel");
				break;
			case "signuptime":
				signuptime = ReadObject<xml.cfg.common.WeekTimeRange>(xmlChild, "xml.cfg.common.WeekTimeRange");
				break;
			case "opentime":
				opentime = ReadObject<xml.cfg.common.WeekTimeRange>(xmlChild, "xml.cfg.common.WeekTimeRange");
				break;
			case "sections":
				// Each child of "sections" becomes one AttackCityLevelSection, kept in document
				// order. Read only appends and never clears, so a second Read on the same instance
				// adds duplicates after the first batch.
				GetChilds(xmlChild).ForEach(node => sections.Add(ReadObject<AttackCityLevelSection>(node, "xml.cfg.ectype.AttackCityLevelSection")));
				break;
			}
		}
	}
}

/// <summary>
/// One level bracket of the siege. Unlike AttackCity, requirelevel here is a MaxLevel condition, so
/// the brackets are capped from above.
/// </summary>
public class AttackCityLevelSection : XmlMarshaller
{
	public xml.cfg.cmd.condition.MaxLevel requirelevel;
	public int groupnum = 0;
	public int mainregionid = 0;
	/// <summary>
	/// One int per child of "bornregion", in document order. An empty element leaves the list
	/// empty.
	/// </summary>
	public readonly List<int> bornregion = new List<int>();
	public xml.cfg.cmd.action.OneItems bonusids;
	public readonly List<AttackCityRefreshMonster> monsterinfos = new List<AttackCityRefreshMonster>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "requirelevel", requirelevel);
		XmlMarshaller.Write(writer, "groupnum", groupnum);
		XmlMarshaller.Write(writer, "mainregionid", mainregionid);
		XmlMarshaller.Write(writer, "bornregion", bornregion);
		XmlMarshaller.Write(writer, "bonusids", bonusids);
		XmlMarshaller.Write(writer, "monsterinfos", monsterinfos);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "requirelevel":
				requirelevel = ReadObject<xml.cfg.cmd.condition.MaxLevel>(xmlChild, "xml.cfg.cmd.condition.MaxLevel");
				break;
			case "groupnum":
				groupnum = ReadInt(xmlChild);
				break;
			case "mainregionid":
				mainregionid = ReadInt(xmlChild);
				break;
			case "bornregion":
				// ReadInt runs on each child node itself, not on a named element, so the child tag
				// names are not checked.
				GetChilds(xmlChild).ForEach(node => bornregion.Add(ReadInt(node)));
				break;
			case "bonusids":
				bonusids = ReadObject<xml.cfg.cmd.action.OneItems>(xmlChild, "xml.cfg.cmd.action.OneItems");
				break;
			case "monsterinfos":
				// Each child of "monsterinfos" becomes a nested AttackCityRefreshMonster, whose
				// own Read collects its MonsterRefreshInfo list.
				GetChilds(xmlChild).ForEach(node => monsterinfos.Add(ReadObject<AttackCityRefreshMonster>(node, "xml.cfg.ectype.AttackCityRefreshMonster")));
				break;
			}
		}
	}
}

/// <summary>
/// One timed monster wave: an integer time, a message string and the monsters it spawns.
/// </summary>
public class AttackCityRefreshMonster : XmlMarshaller
{
	public int refreshtime = 0;
	public string refreshmsg = "";
	public readonly List<MonsterRefreshInfo> monsters = new List<MonsterRefreshInfo>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "refreshtime", refreshtime);
		XmlMarshaller.Write(writer, "refreshmsg", refreshmsg);
		XmlMarshaller.Write(writer, "monsters", monsters);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "refreshtime":
				refreshtime = ReadInt(xmlChild);
				break;
			case "refreshmsg":
				refreshmsg = ReadString(xmlChild);
				break;
			case "monsters":
				GetChilds(xmlChild).ForEach(node => monsters.Add(ReadObject<MonsterRefreshInfo>(node, "xml.cfg.ectype.MonsterRefreshInfo")));
				break;
			}
		}
	}
}

/// <summary>
/// Starting gear for one profession: slot item ids, upgrade levels, a talisman, a battle power
/// value and a skill order list.
/// </summary>
public class BeginnerEquip : XmlMarshaller
{
	/// <summary>
	/// "NULL" stays in place when no "profession" element is read. Write then puts it through the
	/// same enum check as any other value.
	/// </summary>
	public string profession = "NULL";
	public int weaponid = 0;
	public int clothid = 0;
	public int hatid = 0;
	public int shoesid = 0;
	public int notweaponanneallevel = 0;
	public int weaponanneallevel = 0;
	public int perfuselevel = 0;
	public int talismanid = 0;
	public int battlepower = 0;
	/// <summary>
	/// Skill ids kept in the order their child nodes appear.
	/// </summary>
	public readonly List<int> skillorder = new List<int>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "profession", profession);
		// The check runs only after the profession element has been written. An invalid value
		// throws with the element already in the writer and leaves the remaining fields unwritten.
		if (!Enums.EProfessionType.Contains(profession)) throw new Exception("EProfessionType.profession="+profession+" isn't valid enum value");
		XmlMarshaller.Write(writer, "weaponid", weaponid);
		XmlMarshaller.Write(writer, "clothid", clothid);
		XmlMarshaller.Write(writer, "hatid", hatid);
		XmlMarshaller.Write(writer, "shoesid", shoesid);
		XmlMarshaller.Write(writer, "notweaponanneallevel", notweaponanneallevel);
		XmlMarshaller.Write(writer, "weaponanneallevel", weaponanneallevel);
		XmlMarshaller.Write(writer, "perfuselevel", perfuselevel);
		XmlMarshaller.Write(writer, "talismanid", talismanid);
		XmlMarshaller.Write(writer, "battlepower", battlepower);
		XmlMarshaller.Write(writer, "skillorder", skillorder);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "profession":
				profession = ReadString(xmlChild);
				break;
			case "weaponid":
				weaponid = ReadInt(xmlChild);
				break;
			case "clothid":
				clothid = ReadInt(xmlChild);
				break;
			case "hatid":
				hatid = ReadInt(xmlChild);
				break;
			case "shoesid":
				shoesid = ReadInt(xmlChild);
				break;
			case "notweaponanneallevel":
				notweaponanneallevel = ReadInt(xmlChild);
				break;
			case "weaponanneallevel":
				weaponanneallevel = ReadInt(xmlChild);
				break;
			case "perfuselevel":
				perfuselevel = ReadInt(xmlChild);
				break;
			case "talismanid":
				talismanid = ReadInt(xmlChild);
				break;
			case "battlepower":
				battlepower = ReadInt(xmlChild);
				break;
			case "skillorder":
				GetChilds(xmlChild).ForEach(node => skillorder.Add(ReadInt(node)));
				break;
			}
		}
	}
}

/// <summary>
/// Monster ids grouped under one boss level. Duplicate ids in the input are kept as given.
/// </summary>
public class BossMonsterInfo : XmlMarshaller
{
	public int bosslevel = 0;
	public readonly List<int> monsterids = new List<int>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "bosslevel", bosslevel);
		XmlMarshaller.Write(writer, "monsterids", monsterids);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "bosslevel":
				bosslevel = ReadInt(xmlChild);
				break;
			case "monsterids":
				GetChilds(xmlChild).ForEach(node => monsterids.Add(ReadInt(node)));
				break;
			}
		}
	}
}

/// <summary>
/// Wrapper around a single text string, reused three times by BroadcastInfo.
/// </summary>
public class Broadcast : XmlMarshaller
{
	public string broadcastdec = "";
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "broadcastdec", broadcastdec);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "broadcastdec":
				broadcastdec = ReadString(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Three Broadcast messages (open, ongoing, end) plus an integer read between the ongoing and end
/// messages. Any missing message element leaves its field null.
/// </summary>
public class BroadcastInfo : XmlMarshaller
{
	public Broadcast openbroadcast;
	public Broadcast ongoingbroadcast;
	public int ongoingterminal = 0;
	public Broadcast endbroadcast;
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "openbroadcast", openbroadcast);
		XmlMarshaller.Write(writer, "ongoingbroadcast", ongoingbroadcast);
		XmlMarshaller.Write(writer, "ongoingterminal", ongoingterminal);
		XmlMarshaller.Write(writer, "endbroadcast", endbroadcast);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "openbroadcast":
				openbroadcast = ReadObject<Broadcast>(xmlChild, "xml.cfg.ectype.Broadcast");
				break;
			case "ongoingbroadcast":
				ongoingbroadcast = ReadObject<Broadcast>(xmlChild, "xml.cfg.ectype.Broadcast");
				break;
			case "ongoingterminal":
				ongoingterminal = ReadInt(xmlChild);
				break;
			case "endbroadcast":
				endbroadcast = ReadObject<Broadcast>(xmlChild, "xml.cfg.ectype.Broadcast");
				break;
			}
		}
	}
}

/// <summary>
/// Purchasable buff: id, icon, an enum-checked target and a list of integer prices.
/// </summary>
public class Buff : XmlMarshaller
{
	public int buffid = 0;
	public string icon = "";
	public string target = "NULL";
	public readonly List<int> price = new List<int>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "buffid", buffid);
		XmlMarshaller.Write(writer, "icon", icon);
		XmlMarshaller.Write(writer, "target", target);
		// The target string must be a member of Enums.TargetType. As with the other enum checks,
		// the throw follows the write of that element.
		if (!Enums.TargetType.Contains(target)) throw new Exception("TargetType.target="+target+" isn't valid enum value");
		XmlMarshaller.Write(writer, "price", price);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "buffid":
				buffid = ReadInt(xmlChild);
				break;
			case "icon":
				icon = ReadString(xmlChild);
				break;
			case "target":
				target = ReadString(xmlChild);
				break;
			case "price":
				GetChilds(xmlChild).ForEach(node => price.Add(ReadInt(node)));
				break;
			}
		}
	}
}

/// <summary>
/// Rune variant that carries a buff id.
/// </summary>
public class BuffRune : Rune
{
	public int buffid = 0;
	public override void Write (TextWriter writer)
	{
		// Base fields are written first, so buffid follows them in the output.
		base.Write(writer);
		XmlMarshaller.Write(writer, "buffid", buffid);
	}
	public override void Read (XmlNode xml)
	{
		// The base Read and this loop both walk the full child list of the same node. Each one
		// acts only on the names in its own switch.
		base.Read(xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "buffid":
				buffid = ReadInt(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Action that places a mineral with an id and an integer time at a Vector2 position. Its base
/// fields are read and written before its own.
/// </summary>
public class CallMineral : Action
{
	public int id = 0;
	public int time = 0;
	public xml.cfg.map.Vector2 position;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "time", time);
		XmlMarshaller.Write(writer, "position", position);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "time":
				time = ReadInt(xmlChild);
				break;
			case "position":
				position = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			}
		}
	}
}

/// <summary>
/// Action that spawns a monster by id at a Vector2 position.
/// </summary>
public class CallMonster : Action
{
	public int id = 0;
	public xml.cfg.map.Vector2 position;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "position", position);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "position":
				position = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			}
		}
	}
}

/// <summary>
/// Unlike CallMineral and CallMonster, the position here is a Vector3, read with the
/// "xml.cfg.map.Vector3" type name.
/// </summary>
public class CallSpecialEffect : Action
{
	public int id = 0;
	public int time = 0;
	public xml.cfg.map.Vector3 position;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "time", time);
		XmlMarshaller.Write(writer, "position", position);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "time":
				time = ReadInt(xmlChild);
				break;
			case "position":
				position = ReadObject<xml.cfg.map.Vector3>(xmlChild, "xml.cfg.map.Vector3");
				break;
			}
		}
	}
}

/// <summary>
/// Pairs a list of conditions with a single action.
/// </summary>
public class Case : XmlMarshaller
{
	public readonly List<ExeCondition> conditions = new List<ExeCondition>();
	public Action action;
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "conditions", conditions);
		XmlMarshaller.Write(writer, "action", action);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "conditions":
				// ReadDynamicObject gets only the namespace "xml.cfg.ectype", not a full type name
				// as ReadObject does. This leaves the concrete ExeCondition subclass, such as
				// CheckVariator, open.
				GetChilds(xmlChild).ForEach(node => conditions.Add(ReadDynamicObject<ExeCondition>(node, "xml.cfg.ectype")));
				break;
			case "action":
				// A single "action" element is read the same way. Its value can be any Action
				// subclass in this namespace, such as CallMonster or CollectMineral.
				action = ReadDynamicObject<Action>(xmlChild, "xml.cfg.ectype");
				break;
			}
		}
	}
}

/// <summary>
/// Chapter record: id, texts, a background picture and a list of star-gated rewards.
/// </summary>
public class Chapter : XmlMarshaller
{
	public int chapterid = 0;
	public string chaptername = "";
	public string introduction = "";
	public readonly List<ChapterAward> bonus = new List<ChapterAward>();
	public string chapterbgmpic = "";
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "chapterid", chapterid);
		XmlMarshaller.Write(writer, "chaptername", chaptername);
		XmlMarshaller.Write(writer, "introduction", introduction);
		XmlMarshaller.Write(writer, "bonus", bonus);
		XmlMarshaller.Write(writer, "chapterbgmpic", chapterbgmpic);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "chapterid":
				chapterid = ReadInt(xmlChild);
				break;
			case "chaptername":
				chaptername = ReadString(xmlChild);
				break;
			case "introduction":
				introduction = ReadString(xmlChild);
				break;
			case "bonus":
				// Rewards are appended in document order. Their requirestar values are stored as
				// given, without sorting or any uniqueness check.
				GetChilds(xmlChild).ForEach(node => bonus.Add(ReadObject<ChapterAward>(node, "xml.cfg.ectype.ChapterAward")));
				break;
			case "chapterbgmpic":
				chapterbgmpic = ReadString(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Reward claimable at a required star count, carrying a MultiBonus payload.
/// </summary>
public class ChapterAward : XmlMarshaller
{
	public int awardid = 0;
	public int requirestar = 0;
	public xml.cfg.cmd.action.MultiBonus award;
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "awardid", awardid);
		XmlMarshaller.Write(writer, "requirestar", requirestar);
		XmlMarshaller.Write(writer, "award", award);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "awardid":
				awardid = ReadInt(xmlChild);
				break;
			case "requirestar":
				requirestar = ReadInt(xmlChild);
				break;
			case "award":
				award = ReadObject<xml.cfg.cmd.action.MultiBonus>(xmlChild, "xml.cfg.cmd.action.MultiBonus");
				break;
			}
		}
	}
}

/// <summary>
/// Action that names a character animation or behaviour as a string, with two integer type codes.
/// Its "action" element is a plain string, unlike Case.action.
/// </summary>
public class CharacterAction : Action
{
	public int id = 0;
	public string action = "";
	public int playtype = 0;
	public int actortype = 0;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "action", action);
		XmlMarshaller.Write(writer, "playtype", playtype);
		XmlMarshaller.Write(writer, "actortype", actortype);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "action":
				action = ReadString(xmlChild);
				break;
			case "playtype":
				playtype = ReadInt(xmlChild);
				break;
			case "actortype":
				actortype = ReadInt(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Condition that compares an instance environment variable with an integer.
/// </summary>
public class CheckVariator : ExeCondition
{
	public string name = "NULL";
	public string op = "NULL";
	public int value = 0;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "name", name);
		// Both strings are checked against their enums. If name fails, Write throws before op and
		// value are written. If op fails, name and op are already written and value never is.
		if (!Enums.EctypeEnviroment.Contains(name)) throw new Exception("EctypeEnviroment.name="+name+" isn't valid enum value");
		XmlMarshaller.Write(writer, "op", op);
		if (!Enums.CompareOperator.Contains(op)) throw new Exception("CompareOperator.op="+op+" isn't valid enum value");
		XmlMarshaller.Write(writer, "value", value);
	}
	public override void Read (XmlNode xml)
	{
		// The base condition fields are read first from the same node. This loop then picks out
		// name, op and value.
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "name":
				name = ReadString(xmlChild);
				break;
			case "op":
				op = ReadString(xmlChild);
				break;
			case "value":
				value = ReadInt(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Circle shape for an Area, given by a Vector2 centre and a float radius.
/// </summary>
public class CircularArea : Area
{
	public float radius = 0f;
	public xml.cfg.map.Vector2 position;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		// Position is written before radius, the reverse of the field declarations. Read does not
		// depend on element order, so both still load.
		XmlMarshaller.Write(writer, "position", position);
		XmlMarshaller.Write(writer, "radius", radius);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "position":
				position = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			case "radius":
				// Uses ReadFloat, the only float read in these records. The radius defaults to 0f
				// when absent.
				radius = ReadFloat(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Action carrying a timer id and an integer time.
/// </summary>
public class CirculateTimer : Action
{
	public int id = 0;
	public int time = 0;
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "time", time);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "time":
				time = ReadInt(xmlChild);
				break;
			}
		}
	}
}

/// <summary>
/// Tower-climbing instance configuration: mode, base placement, revive time, daily and level
/// limits, sweep rules, purchasable buffs and per-floor data.
/// </summary>
public class ClimbTowerEctype : XmlMarshaller
{
	//固定一个配置值
	public const int OFFSET_FLOOR_FROM_MAX_FLOOR = 10;//每次评分时，玩家达到的最高一层的基础上，低xx层会给评分
	public const int OFFLINE_BONUS_MAILID = 11;//离线的玩家获得排行奖励所对应的邮件id
	public int id = 0;
	public string mode = "NULL";
	public int baseid = 0;
	public xml.cfg.map.Vector2 baseposition;
	public int mainregionid = 0;
	public int revivetime = 0;
	public xml.cfg.cmd.condition.VipLimitsLite dailylimit;
	public xml.cfg.cmd.condition.MinLevel levellimit;
	public ClimbTowerSweep sweep;
	public string endword = "";
	public readonly List<Buff> buffs = new List<Buff>();
	/// <summary>
	/// Floors are kept in document order. Nothing here checks their count or numbering against the
	/// constants above.
	/// </summary>
	public readonly List<FloorInfo> floors = new List<FloorInfo>();
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "id", id);
		XmlMarshaller.Write(writer, "mode", mode);
		// The mode string must belong to Enums.ClimbTowerModeType. It defaults to "NULL" when no
		// "mode" element is read.
		if (!Enums.ClimbTowerModeType.Contains(mode)) throw new Exception("ClimbTowerModeType.mode="+mode+" isn't valid enum value");
		XmlMarshaller.Write(writer, "baseid", baseid);
		XmlMarshaller.Write(writer, "baseposition", baseposition);
		XmlMarshaller.Write(writer, "mainregionid", mainregionid);
		XmlMarshaller.Write(writer, "revivetime", revivetime);
		XmlMarshaller.Write(writer, "dailylimit", dailylimit);
		XmlMarshaller.Write(writer, "levellimit", levellimit);
		XmlMarshaller.Write(writer, "sweep", sweep);
		XmlMarshaller.Write(writer, "endword", endword);
		XmlMarshaller.Write(writer, "buffs", buffs);
		XmlMarshaller.Write(writer, "floors", floors);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "id":
				id = ReadInt(xmlChild);
				break;
			case "mode":
				mode = ReadString(xmlChild);
				break;
			case "baseid":
				baseid = ReadInt(xmlChild);
				break;
			case "baseposition":
				baseposition = ReadObject<xml.cfg.map.Vector2>(xmlChild, "xml.cfg.map.Vector2");
				break;
			case "mainregionid":
				mainregionid = ReadInt(xmlChild);
				break;
			case "revivetime":
				revivetime = ReadInt(xmlChild);
				break;
			case "dailylimit":
				dailylimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(xmlChild, "xml.cfg.cmd.condition.VipLimitsLite");
				break;
			case "levellimit":
				levellimit = ReadObject<xml.cfg.cmd.condition.MinLevel>(xmlChild, "xml.cfg.cmd.condition.MinLevel");
				break;
			case "sweep":
				// The sweep element is a nested ClimbTowerSweep that holds only a day-limit
				// condition.
				sweep = ReadObject<ClimbTowerSweep>(xmlChild, "xml.cfg.ectype.ClimbTowerSweep");
				break;
			case "endword":
				endword = ReadString(xmlChild);
				break;
			case "buffs":
				GetChilds(xmlChild).ForEach(node => buffs.Add(ReadObject<Buff>(node, "xml.cfg.ectype.Buff")));
				break;
			case "floors":
				GetChilds(xmlChild).ForEach(node => floors.Add(ReadObject<FloorInfo>(node, "xml.cfg.ectype.FloorInfo")));
				break;
			}
		}
	}
}

/// <summary>
/// Single-field wrapper around the DayLimit condition for sweeping.
/// </summary>
public class ClimbTowerSweep : XmlMarshaller
{
	public xml.cfg.cmd.condition.DayLimit limit;
	public override void Write (TextWriter writer)
	{
		XmlMarshaller.Write(writer, "limit", limit);
	}
	public override void Read (XmlNode xml)
	{
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "limit":
				limit = ReadObject<xml.cfg.cmd.condition.DayLimit>(xmlChild, "xml.cfg.cmd.condition.DayLimit");
				break;
			}
		}
	}
}

/// <summary>
/// Action listing mineral-collection missions. Each child of "missions" becomes one
/// MissionCollectMineral, appended after the base fields are read.
/// </summary>
public class CollectMineral : Action
{
	public readonly List<MissionCollectMineral> missions = new List<MissionCollectMineral>();
	public override void Write (TextWriter writer)
	{
		base.Write(writer);
		XmlMarshaller.Write(writer, "missions", missions);
	}
	public override void Read (XmlNode xml)
	{
		base.Read (xml);
		foreach (XmlNode xmlChild in GetChilds(xml)) {
			switch (xmlChild.Name) {
			case "missions":
				GetChilds(xmlChild).ForEach(node => missions.Add(ReadObject<MissionCollectMineral>(node, "xml.cfg.ectype.MissionCollectMineral")));
				break;
			}
		}
	}
}
}
