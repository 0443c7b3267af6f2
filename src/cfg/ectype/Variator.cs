/*
 * ExeCondition subtype: after the base part, reads two ints, enviroment first and then value.
 */
using System;

namespace cfg.ectype {
public sealed class Variator : ExeCondition {
	public const int TYPEID = 1022450020;
	public readonly Int32 enviroment;
	public readonly Int32 value;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public Variator(DataStream fs) : base(fs) {
		enviroment = fs.GetInt();
		value = fs.GetInt();
	}
}
}
