/*
 * Reads a tower-climbing dungeon config: ids, a base position, timings, daily and level limits,
 * sweep settings, an end text, and then two keyed lists of buffs and floors. Each list is kept
 * both in stream order and in a dictionary keyed by that element's id, and both collections hold
 * the same objects. The stream order differs from the declaration order, and the constructor
 * follows the stream.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.ectype;
using cfg.map;

public sealed class ClimbTowerEctype : CfgObject {
    public const int TYPEID = -1353422280;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// These two are compile-time constants shared by all instances; they are not read from the
    /// stream.
    /// </summary>
    public const int OFFSET_FLOOR_FROM_MAX_FLOOR = 10;
    public const int OFFLINE_BONUS_MAILID = 11;
    public readonly int id;
    public readonly int mode;
    public readonly int baseid;
    public readonly cfg.map.Vector2 baseposition;
    public readonly int mainregionid;
    public readonly int revivetime;
    public readonly System.Collections.Generic.List<cfg.ectype.Buff> buffs = new System.Collections.Generic.List<cfg.ectype.Buff>();
    public readonly System.Collections.Generic.Dictionary<int, Buff> buffs_buffid = new Dictionary<int, Buff>();
    public readonly cfg.cmd.condition.VipLimitsLite dailylimit;
    public readonly cfg.cmd.condition.MinLevel levellimit;
    public readonly System.Collections.Generic.List<cfg.ectype.FloorInfo> floors = new System.Collections.Generic.List<cfg.ectype.FloorInfo>();
    public readonly System.Collections.Generic.Dictionary<int, FloorInfo> floors_id = new Dictionary<int, FloorInfo>();
    public readonly cfg.ectype.ClimbTowerSweep sweep;
    public readonly string endword;

    public ClimbTowerEctype(DataStream fs) {
        id = fs.GetInt();
        mode = fs.GetInt();
        baseid = fs.GetInt();
        baseposition = new cfg.map.Vector2(fs);
        mainregionid = fs.GetInt();
        revivetime = fs.GetInt();
        // The limits, the sweep settings and the end text all come before the two lists in the
        // stream, even though they are declared after buffs.
        dailylimit = new cfg.cmd.condition.VipLimitsLite(fs);
        levellimit = new cfg.cmd.condition.MinLevel(fs);
        sweep = new cfg.ectype.ClimbTowerSweep(fs);
        endword = fs.GetString();
        for (int n = fs.GetInt(); n-- > 0;) {
            var _v = new Buff(fs);
            buffs.Add(_v);
            // Dictionary.Add throws ArgumentException if a buffid repeats, and that aborts the
            // whole load.
            buffs_buffid.Add(_v.buffid, _v);
        }
        for (int n = fs.GetInt(); n-- > 0;) {
            var _v = new FloorInfo(fs);
            floors.Add(_v);
            // Floor ids must also be unique: a repeated id makes Dictionary.Add throw after that
            // floor is already in the list.
            floors_id.Add(_v.id, _v);
        }
    }
}

}
