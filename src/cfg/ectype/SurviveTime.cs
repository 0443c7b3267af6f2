/*
 * ExeCondition subtype: after base(fs) consumes its part, reads one int time.
 */
using System;

namespace cfg.ectype {
public sealed class SurviveTime : ExeCondition {
	public const int TYPEID = 1100093043;
	public readonly Int32 time;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public SurviveTime(DataStream fs) : base(fs) {
		time = fs.GetInt();
	}
}
}
