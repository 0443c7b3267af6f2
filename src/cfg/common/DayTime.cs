/*
 * Reads hour, minute and second as three ints in that order; none of the values is range checked.
 */
using System;

namespace cfg.common {
public sealed class DayTime : cfg.CfgObject {
	public const int TYPEID = -2080172496;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 second;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public DayTime(DataStream fs) {
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}
}
}
