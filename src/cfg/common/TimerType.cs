/*
 * Reads an int id and then a string name; GetTypeId returns the fixed TYPEID.
 */
using System;

namespace cfg.common {
public sealed class TimerType : cfg.CfgObject {
	public const int TYPEID = -1248719866;
	public readonly Int32 id;
	public readonly String name;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public TimerType(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
	}
}
}
