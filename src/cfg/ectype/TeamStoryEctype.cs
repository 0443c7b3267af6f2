/*
 * Reads a team story ectype record: picture, name and introduction strings, a difficulty, shown
 * bonus ids, ectype links, cost, level and task conditions, star conditions with their bonus, a
 * drop bonus, shown awards, a time limit and a day limit. Its three lists are count-prefixed, and
 * the nested condition and bonus records are read inline.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class TeamStoryEctype : cfg.CfgObject {
	public const int TYPEID = -771110108;
	/// <summary>
	/// MATCH_TIME_MAX, MATCH_SUCCESS_WAITING_TIME and TEAM_NUM are compile-time constants, not
	/// stream data. The constructor reads nothing for them, and callers get the values inlined when
	/// they compile.
	/// </summary>
	public const int MATCH_TIME_MAX = 60;
	public const int MATCH_SUCCESS_WAITING_TIME = 5;
	public const int TEAM_NUM = 4;
	public readonly Int32 id;
	public readonly String bgmpic;
	public readonly String ectypepic;
	public readonly String storyname;
	public readonly String introduction;
	public readonly Int32 difficulty;
	public readonly List<Int32> showbonusid = new List<Int32>();
	public readonly Int32 preectypeid;
	public readonly Int32 groupid;
	public readonly Int32 sectionid;
	public readonly cfg.cmd.condition.TiLi costtili;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly cfg.cmd.condition.CompleteTask tasklimit;
	public readonly Int32 battlepower;
	public readonly List<cfg.ectype.StarConditionInfo> starcondition = new List<cfg.ectype.StarConditionInfo>();
	public readonly cfg.cmd.action.MultiBonus starbonus;
	public readonly cfg.cmd.action.MultiBonus ectypedrop;
	public readonly List<Int32> showaward = new List<Int32>();
	public readonly Int32 timelimit;
	public readonly cfg.cmd.condition.DayLimit daylimit;
	public override Int32 GetTypeId() {
		return TYPEID;
	}

	 public TeamStoryEctype(DataStream fs) {
		id = fs.GetInt();
		// Four strings are read in a row: bgmpic, ectypepic, storyname and introduction. Their
		// order is all that tells them apart.
		bgmpic = fs.GetString();
		ectypepic = fs.GetString();
		storyname = fs.GetString();
		introduction = fs.GetString();
		difficulty = fs.GetInt();
		{
			int cnt163 = fs.GetInt();
			while (cnt163-- > 0) {
				showbonusid.Add(fs.GetInt());
			}
		}
		// preectypeid, groupid and sectionid are raw ints, and nothing here checks that they point
		// to existing records.
		preectypeid = fs.GetInt();
		groupid = fs.GetInt();
		sectionid = fs.GetInt();
		costtili = new cfg.cmd.condition.TiLi(fs);
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		tasklimit = new cfg.cmd.condition.CompleteTask(fs);
		battlepower = fs.GetInt();
		{
			// Same count-prefixed StarConditionInfo list as in StoryEctype; a count of zero or
			// less leaves it empty.
			int cnt164 = fs.GetInt();
			while (cnt164-- > 0) {
				starcondition.Add(new cfg.ectype.StarConditionInfo(fs));
			}
		}
		starbonus = new cfg.cmd.action.MultiBonus(fs);
		ectypedrop = new cfg.cmd.action.MultiBonus(fs);
		{
			int cnt165 = fs.GetInt();
			while (cnt165-- > 0) {
				showaward.Add(fs.GetInt());
			}
		}
		// timelimit and daylimit close the record, after the showaward list.
		timelimit = fs.GetInt();
		daylimit = new cfg.cmd.condition.DayLimit(fs);
	}

	 }
}
