/*
 * Reads six ints, year through second, in field order, with no validation. Inside cfg.common this
 * name hides System.DateTime, so code in that namespace must qualify the framework type.
 */
using System;

namespace cfg.common {
public sealed class DateTime : cfg.CfgObject {
	public const int TYPEID = -188912940;
	public readonly Int32 year;
	public readonly Int32 month;
	public readonly Int32 day;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 second;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public DateTime(DataStream fs) {
		year = fs.GetInt();
		month = fs.GetInt();
		day = fs.GetInt();
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}
}
}
