/*
 * Reads the same layout as Switch: the base Action part, then an int count and that many Case
 * records, told apart only by TYPEID.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class SwitchUntil : Action {
	public const int TYPEID = -841220578;
	public readonly List<Case> cases = new List<Case>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public SwitchUntil(DataStream fs) : base(fs) {
		{
			int cnt216 = fs.GetInt();
			while (cnt216-- > 0) {
				cases.Add(new Case(fs));
			}
		}
	}
}
}
