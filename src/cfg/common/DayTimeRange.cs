/*
 * Reads a begin DayTime and then an end DayTime from the same stream, which is six int reads in
 * all.
 */
using System;

namespace cfg.common {
public sealed class DayTimeRange : cfg.CfgObject {
	public const int TYPEID = 1729401069;
	public readonly cfg.common.DayTime begintime;
	public readonly cfg.common.DayTime endtime;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public DayTimeRange(DataStream fs) {
		begintime = new cfg.common.DayTime(fs);
		endtime = new cfg.common.DayTime(fs);
	}
}
}
