/*
 * Reads id, name, countlimit and resetcounttimerid in that order. The last value is kept as a
 * plain int and is not resolved to any record here.
 */
using System;

namespace cfg.common {
public sealed class TaskType : cfg.CfgObject {
	public const int TYPEID = 1903176088;
	public readonly Int32 id;
	public readonly String name;
	public readonly Int32 countlimit;
	public readonly Int32 resetcounttimerid;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public TaskType(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
		countlimit = fs.GetInt();
		resetcounttimerid = fs.GetInt();
	}
}
}
