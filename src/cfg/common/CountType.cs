/*
 * Holds an id and a name, read in that order from the stream, and returns TYPEID from GetTypeId.
 */
using System;

namespace cfg.common {
public sealed class CountType : cfg.CfgObject {
	public const int TYPEID = 49766608;
	public readonly Int32 id;
	public readonly String name;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public CountType(DataStream fs) {
		id = fs.GetInt();
		name = fs.GetString();
	}
}
}
