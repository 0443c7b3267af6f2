/*
 * Reads a condition code, a description and a value. condition is kept as a raw int and is not
 * checked against StarCondition.
 */
using System;

namespace cfg.ectype {
public sealed class StarConditionInfo : cfg.CfgObject {
	public const int TYPEID = -911604277;
	public readonly Int32 condition;
	public readonly String description;
	public readonly Int32 value;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public StarConditionInfo(DataStream fs) {
		condition = fs.GetInt();
		description = fs.GetString();
		value = fs.GetInt();
	}
}
}
