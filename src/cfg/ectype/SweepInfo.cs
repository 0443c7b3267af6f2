/*
 * Reads an Item cost condition and then a MultiBonus, each taking its own bytes from the shared
 * stream in turn.
 */
using System;

namespace cfg.ectype {
public sealed class SweepInfo : cfg.CfgObject {
	public const int TYPEID = -603861938;
	public readonly cfg.cmd.condition.Item cost;
	public readonly cfg.cmd.action.MultiBonus sweepbonus;
	public override Int32 GetTypeId() {
		return TYPEID;
	}
	 public SweepInfo(DataStream fs) {
		cost = new cfg.cmd.condition.Item(fs);
		sweepbonus = new cfg.cmd.action.MultiBonus(fs);
	}
}
}
