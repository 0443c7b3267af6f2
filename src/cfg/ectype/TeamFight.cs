/*
 * Reads the full team fight setup from one stream: region ids, match and timing ints, broadcast
 * info, open time ranges, scores, bonus tables, level groups, spawn positions, rune Spell data and
 * evaluations. Every list is count-prefixed, and nested records such as DayLimit, MultiBonus and
 * Spell are read inline, so the reads must stay in exactly this order for the stream to line up.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class TeamFight : cfg.CfgObject {
	public const int TYPEID = 1513980487;
	public readonly Int32 id;
	public readonly Int32 mainregionid;
	public readonly Int32 airwallregionid;
	public readonly Int32 team1bornregionid;
	public readonly Int32 team2bornregionid;
	public readonly Int32 levellimit;
	public readonly Int32 matchnum;
	public readonly Int32 quitmatchforbidtime;
	public readonly Int32 petrevivetime;
	public readonly cfg.ectype.BroadcastInfo broadcastinfo;
	public readonly List<cfg.common.DayTimeRange> opentimes = new List<cfg.common.DayTimeRange>();
	public readonly cfg.cmd.condition.DayLimit extrabonustimes;
	public readonly Int32 dailywintimes;
	public readonly cfg.cmd.action.MultiBonus dailywinbonus;
	public readonly Int32 winscore;
	public readonly Int32 losescore;
	public readonly Int32 drawscore;
	public readonly List<cfg.ectype.GradeBonus> weekscorebonus = new List<cfg.ectype.GradeBonus>();
	public readonly Int32 roundtime;
	public readonly Int32 timeouttime;
	public readonly Int32 matchsucccountdown;
	public readonly List<Int32> roundvipdeltagroup = new List<Int32>();
	public readonly List<cfg.ectype.TeamFightLevelGroup> levelgroups = new List<cfg.ectype.TeamFightLevelGroup>();
	public readonly Int32 preparetime;
	public readonly Int32 completeneedkillnum;
	public readonly List<cfg.map.Vector2> bornpositions = new List<cfg.map.Vector2>();
	public readonly List<cfg.map.Vector2> revivepositions = new List<cfg.map.Vector2>();
	public readonly Int32 runefirstrefreshtime;
	public readonly cfg.ectype.Spell runeinfo;
	public readonly List<cfg.ectype.Evaluate> evaluate = new List<cfg.ectype.Evaluate>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TeamFight(DataStream fs) {
		id = fs.GetInt();
		mainregionid = fs.GetInt();
		airwallregionid = fs.GetInt();
		team1bornregionid = fs.GetInt();
		team2bornregionid = fs.GetInt();
		levellimit = fs.GetInt();
		matchnum = fs.GetInt();
		quitmatchforbidtime = fs.GetInt();
		petrevivetime = fs.GetInt();
		// BroadcastInfo is read inline between petrevivetime and the open times, so its size
		// decides where the opentimes count begins.
		broadcastinfo = new cfg.ectype.BroadcastInfo(fs);
		{
			// Each DayTimeRange is two DayTime records of three ints each. For example, a count of
			// 2 reads 2 × 6 = 12 ints.
			int cnt130 = fs.GetInt();
			while (cnt130-- > 0) {
				opentimes.Add(new cfg.common.DayTimeRange(fs));
			}
		}
		extrabonustimes = new cfg.cmd.condition.DayLimit(fs);
		dailywintimes = fs.GetInt();
		dailywinbonus = new cfg.cmd.action.MultiBonus(fs);
		// winscore, losescore and drawscore are three consecutive ints, so reordering these reads
		// would silently swap the scores.
		winscore = fs.GetInt();
		losescore = fs.GetInt();
		drawscore = fs.GetInt();
		{
			// weekscorebonus uses the same GradeBonus record as SpeedLvMsg.gradebonus, with a
			// leading count.
			int cnt131 = fs.GetInt();
			while (cnt131-- > 0) {
				weekscorebonus.Add(new cfg.ectype.GradeBonus(fs));
			}
		}
		roundtime = fs.GetInt();
		timeouttime = fs.GetInt();
		matchsucccountdown = fs.GetInt();
		{
			// roundvipdeltagroup holds bare ints, one GetInt per entry after the count.
			int cnt132 = fs.GetInt();
			while (cnt132-- > 0) {
				roundvipdeltagroup.Add(fs.GetInt());
			}
		}
		{
			// Each TeamFightLevelGroup reads a level int and then three MultiBonus records.
			int cnt133 = fs.GetInt();
			while (cnt133-- > 0) {
				levelgroups.Add(new cfg.ectype.TeamFightLevelGroup(fs));
			}
		}
		preparetime = fs.GetInt();
		completeneedkillnum = fs.GetInt();
		{
			// bornpositions and revivepositions share the Vector2 layout, but each has its own
			// count, read right before its items.
			int cnt134 = fs.GetInt();
			while (cnt134-- > 0) {
				bornpositions.Add(new cfg.map.Vector2(fs));
			}
		}
		{
			int cnt135 = fs.GetInt();
			while (cnt135-- > 0) {
				revivepositions.Add(new cfg.map.Vector2(fs));
			}
		}
		runefirstrefreshtime = fs.GetInt();
		// runeinfo is a whole Spell record, with its own refreshtime and positions and RuneInfo
		// lists. It is separate from runefirstrefreshtime, which is read just before it.
		runeinfo = new cfg.ectype.Spell(fs);
		{
			// evaluate is the last list, so a miscount anywhere above shows up here first.
			int cnt136 = fs.GetInt();
			while (cnt136-- > 0) {
				evaluate.Add(new cfg.ectype.Evaluate(fs));
			}
		}
	}
	 }
}
