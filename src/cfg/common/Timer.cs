/*
 * Reads a timer record: an int id, two strings (name, then comment), and six ints from timertype
 * to second, all in declaration order. Every value is stored as read, and nothing here interprets
 * timertype or checks the date and time fields.
 */
using System;

namespace cfg.common {
public sealed class Timer : cfg.CfgObject {
	public const int TYPEID = -1967046996;
	public readonly Int32 id;
	public readonly String name;
	public readonly String comment;
	public readonly Int32 timertype;
	public readonly Int32 month;
	public readonly Int32 day;
	public readonly Int32 hour;
	public readonly Int32 minute;
	public readonly Int32 second;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public Timer(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
		comment = fs.GetString();
		timertype = fs.GetInt();
		month = fs.GetInt();
		day = fs.GetInt();
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}
}
}
