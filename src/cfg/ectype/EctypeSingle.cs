/*
 * Maps int keys to per-dungeon info, then reads a VIP reset limit and a client action timeout.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.condition;
using cfg.ectype;

public sealed class EctypeSingle : CfgObject {
    public const int TYPEID = -392792020;
    public override int GetTypeId() { return TYPEID; }

    public readonly System.Collections.Generic.Dictionary<int, DailyEctypeInfo> ectypes = new System.Collections.Generic.Dictionary<int, cfg.ectype.DailyEctypeInfo>();
    public readonly cfg.cmd.condition.VipLimits resetopencountlimit;
    public readonly int clientactiontimeout;

    public EctypeSingle(DataStream fs) {
        for (int n = fs.GetInt(); n-- > 0;) {
            var k = fs.GetInt();
            // Each entry is an int key followed by a DailyEctypeInfo. Because it assigns through
            // the indexer, a repeated key silently replaces the earlier entry; for keys 3, 3 the
            // second info wins.
            ectypes[k] = new DailyEctypeInfo(fs);
        }
        resetopencountlimit = new cfg.cmd.condition.VipLimits(fs);
        clientactiontimeout = fs.GetInt();
    }
}

}
