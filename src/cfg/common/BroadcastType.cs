/*
 * Reads an int id and then a string name from a DataStream; GetTypeId returns the fixed TYPEID.
 */
using System;

namespace cfg.common {
public sealed class BroadcastType : cfg.CfgObject {
	public const int TYPEID = 698647554;
	public readonly Int32 id;
	public readonly String name;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public BroadcastType(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
	}
}
}
