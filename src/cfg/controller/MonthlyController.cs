/*
 * After base(fs) reads the shared GlobalController fields and the activity, reads day, hour and
 * minute as ints.
 */
using System;

namespace cfg.controller {
public sealed class MonthlyController : cfg.controller.GlobalController {
	public const int TYPEID = 1153798881;
	public readonly Int32 day;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public MonthlyController(DataStream fs) : base(fs) {
		day = fs.GetInt();
		hour = fs.GetInt();
		minute = fs.GetInt();
	}
}
}
