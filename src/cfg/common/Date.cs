/*
 * Reads year, month and day as three ints in that order; each value is kept as read, with no range
 * check.
 */
using System;

namespace cfg.common {
public sealed class Date : cfg.CfgObject {
	public const int TYPEID = -1587957913;
	public readonly Int32 year;
	public readonly Int32 month;
	public readonly Int32 day;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public Date(DataStream fs) {
		year = fs.GetInt();
		month = fs.GetInt();
		day = fs.GetInt();
	}
}
}
