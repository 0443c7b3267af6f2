/*
 * Reads an int id and then a string name; GetTypeId returns the fixed TYPEID.
 */
using System;

namespace cfg.common {
public sealed class NavigationMode : cfg.CfgObject {
	public const int TYPEID = -109266352;
	public readonly Int32 id;
	public readonly String name;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public NavigationMode(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
	}
}
}
