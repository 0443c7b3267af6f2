/*
 * Reads one monster refresh wave: a time, a message and a count-prefixed list of monster entries.
 * Each entry reads its own fields from the stream.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.common;
using cfg.map;

public sealed class AttackCityRefreshMonster : CfgObject {
    public const int TYPEID = -1697705442;
    public override int GetTypeId() { return TYPEID; }

    public readonly int refreshtime;
    public readonly string refreshmsg;
    public readonly System.Collections.Generic.List<MonsterRefreshInfo> monsters = new System.Collections.Generic.List<MonsterRefreshInfo>();

    public AttackCityRefreshMonster(DataStream fs) {
        refreshtime = fs.GetInt();
        refreshmsg = fs.GetString();
        // One int count n, then n MonsterRefreshInfo records. A count of zero or less gives an
        // empty list.
        for (int n = fs.GetInt(); n-- > 0;) {
            monsters.Add(new MonsterRefreshInfo(fs));
        }
    }
}

}
