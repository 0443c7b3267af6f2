/*
 * Reads hour, minute and second as three ints; WorldBoss keeps a list of these as its opentimes.
 */
using System;

namespace cfg.ectype {
public sealed class TimeControler : cfg.CfgObject {
	public const int TYPEID = -803216623;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 second;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TimeControler(DataStream fs) {
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}
}
}
