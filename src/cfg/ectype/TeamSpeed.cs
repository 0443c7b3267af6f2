/*
 * Reads a team speed setup: timing and match ints, broadcast info, an opening level, a VIP delta
 * int list, daily time ranges, a daily limit, and SpeedLvMsg entries indexed by id.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class TeamSpeed : cfg.CfgObject {
	public const int TYPEID = 1526192766;
	public readonly Int32 id;
	public readonly Int32 battlelast;
	public readonly Int32 singuplast;
	public readonly String desc;
	public readonly cfg.ectype.BroadcastInfo broadcastinfo;
	public readonly Int32 teamernumber;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly Int32 matchinterval;
	public readonly Int32 timeout;
	public readonly List<Int32> matchvipdeltagroup = new List<Int32>();
	public readonly Int32 matchsucccountdown;
	public readonly List<cfg.common.DayTimeRange> timeinfo = new List<cfg.common.DayTimeRange>();
	public readonly List<cfg.ectype.SpeedLvMsg> lvmsg = new List<cfg.ectype.SpeedLvMsg>();
	public readonly Dictionary<Int32, cfg.ectype.SpeedLvMsg> lvmsg_id = new Dictionary<Int32, cfg.ectype.SpeedLvMsg>();
	public readonly cfg.cmd.condition.VipLimitsLite dailylimit;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TeamSpeed(DataStream fs) {
		id = fs.GetInt();
		battlelast = fs.GetInt();
		singuplast = fs.GetInt();
		desc = fs.GetString();
		broadcastinfo = new cfg.ectype.BroadcastInfo(fs);
		teamernumber = fs.GetInt();
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		matchinterval = fs.GetInt();
		timeout = fs.GetInt();
		{
			// matchvipdeltagroup holds bare ints, one GetInt per entry after the count.
			int cnt153 = fs.GetInt();
			while (cnt153-- > 0) {
				matchvipdeltagroup.Add(fs.GetInt());
			}
		}
		matchsucccountdown = fs.GetInt();
		{
			// Each DayTimeRange costs six int reads. For example, a count of 3 reads 18 ints
			// before dailylimit.
			int cnt154 = fs.GetInt();
			while (cnt154-- > 0) {
				timeinfo.Add(new cfg.common.DayTimeRange(fs));
			}
		}
		// dailylimit is declared after the lvmsg fields but read before them. The constructor's
		// order, not the declaration order, fixes the stream layout.
		dailylimit = new cfg.cmd.condition.VipLimitsLite(fs);
		{
			// SpeedLvMsg entries are read last. Each is a large nested record with its own inner
			// lists.
			int cnt155 = fs.GetInt();
			while (cnt155-- > 0) {
				cfg.ectype.SpeedLvMsg _e;
				_e = new cfg.ectype.SpeedLvMsg(fs);
				// Both lvmsg and lvmsg_id are filled, and a duplicate id throws from
				// Dictionary.Add.
				lvmsg.Add(_e);
				lvmsg_id.Add(_e.id, _e);
			}
		}
	}

	 }
}
