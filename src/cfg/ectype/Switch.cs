/*
 * Action subtype: after the base Action part, reads an int count and that many Case records. A
 * count of zero gives no cases.
 */
using System;
using System.Collections.Generic;

namespace cfg.ectype {
public sealed class Switch : Action {
	public const int TYPEID = -1070349024;
	public readonly List<Case> cases = new List<Case>();
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	public Switch(DataStream fs) : base(fs) {
		{
			int cnt215 = fs.GetInt();
			while (cnt215-- > 0) {
				cases.Add(new Case(fs));
			}
		}
	}
}
}
