/*
 * Reads one level band of a siege event: a maximum-level condition, group and region ids, spawn
 * region ids, a reward and a list of monster refresh waves. Each list is an int count followed by
 * that many elements.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.common;
using cfg.map;

public sealed class AttackCityLevelSection : CfgObject {
    public const int TYPEID = -1838040032;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.condition.MaxLevel requirelevel;
    public readonly System.Collections.Generic.List<int> bornregion = new System.Collections.Generic.List<int>();
    public readonly int groupnum;
    public readonly int mainregionid;
    public readonly cfg.cmd.action.OneItems bonusids;
    public readonly System.Collections.Generic.List<AttackCityRefreshMonster> monsterinfos = new System.Collections.Generic.List<AttackCityRefreshMonster>();

    public AttackCityLevelSection(DataStream fs) {
        requirelevel = new cfg.cmd.condition.MaxLevel(fs);
        // The stream holds groupnum and mainregionid before the bornregion list, even though
        // bornregion is declared first. Reads must follow this stream order, not the declaration
        // order.
        groupnum = fs.GetInt();
        mainregionid = fs.GetInt();
        for (int n = fs.GetInt(); n-- > 0;) {
            bornregion.Add(fs.GetInt());
        }
        // The reward object sits between the two count-prefixed lists, so it must be read after
        // the region ids and before the waves.
        bonusids = new cfg.cmd.action.OneItems(fs);
        for (int n = fs.GetInt(); n-- > 0;) {
            monsterinfos.Add(new AttackCityRefreshMonster(fs));
        }
    }
}

}
