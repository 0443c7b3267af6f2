/*
 * Per-dungeon limits and costs: VIP count limits, revive cost and reset cost, each read by its own
 * constructor in this order.
 */
namespace cfg.ectype {
using cfg.cmd.condition;

public sealed class DailyEctypeInfo : CfgObject {
    public const int TYPEID = 2142196787;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.condition.VipLimits viptimes;
    public readonly cfg.ectype.ReviveCost revivecost;
    public readonly cfg.ectype.ResetOpenCount resetopencountcost;

    public DailyEctypeInfo(DataStream fs) {
        viptimes = new cfg.cmd.condition.VipLimits(fs);
        revivecost = new cfg.ectype.ReviveCost(fs);
        resetopencountcost = new cfg.ectype.ResetOpenCount(fs);
    }
}

}
