/*
 * Action subtype: once base(fs) has consumed the Action part, reads one int id.
 */
using System;

namespace cfg.ectype {
public sealed class StopTimer : Action {
	public const int TYPEID = -962209033;
	public readonly Int32 id;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public StopTimer(DataStream fs) : base(fs) {
		id = fs.GetInt();
	}
}
}
