/*
 * Holds the sweep settings for the tower: a single day-limit condition read from the stream.
 */
namespace cfg.ectype {
using cfg.cmd.condition;

public sealed class ClimbTowerSweep : CfgObject {
    public const int TYPEID = -584338036;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.condition.DayLimit limit;

    public ClimbTowerSweep(DataStream fs) {
        limit = new cfg.cmd.condition.DayLimit(fs);
    }
}

}
