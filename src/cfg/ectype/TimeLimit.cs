/*
 * Reads day, hour, minute and second as four ints in that order, with no range check and no
 * conversion to a total.
 */
using System;

namespace cfg.ectype {
public sealed class TimeLimit : cfg.CfgObject {
	public const int TYPEID = 1731910530;
	public readonly Int32 day;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 second;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TimeLimit(DataStream fs) {
		day = fs.GetInt();
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}
}
}
