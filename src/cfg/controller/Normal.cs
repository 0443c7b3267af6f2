/*
 * Concrete Activity that reads no data from the stream and only supplies its TYPEID.
 */
using System;

namespace cfg.controller {
public sealed class Normal : cfg.controller.Activity {
	public const int TYPEID = 1778660495;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public Normal(DataStream fs) : base(fs) {
	}
}
}
