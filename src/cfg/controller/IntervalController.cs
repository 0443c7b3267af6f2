/*
 * Extends GlobalController. base(fs) runs first, so all shared fields, including activity, are
 * consumed before this class reads hour, minute, year, month, day and intervaldays.
 */
using System;

namespace cfg.controller {
public sealed class IntervalController : cfg.controller.GlobalController {
	public const int TYPEID = -775950871;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 year;
	public readonly Int32 month;
	public readonly Int32 day;
	public readonly Int32 intervaldays;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public IntervalController(DataStream fs) : base(fs) {
		hour = fs.GetInt();
		minute = fs.GetInt();
		year = fs.GetInt();
		month = fs.GetInt();
		day = fs.GetInt();
		intervaldays = fs.GetInt();
	}
}
}
