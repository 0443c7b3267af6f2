/*
 * Reads one floor of the tower: ids, score, required level, first and normal bonuses, a monster
 * table, a battle value and base stats. It is indexed by id in ClimbTowerEctype.floors_id.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;

/**
 * 层相关配置
 */
public sealed class FloorInfo : CfgObject {
    public const int TYPEID = 405870;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int regionid;
    public readonly int score;
    public readonly int requirelevel;
    public readonly cfg.cmd.action.MultiBonus firstbonus;
    public readonly cfg.cmd.action.MultiBonus normalbonus;
    public readonly System.Collections.Generic.Dictionary<int, int> monsters = new System.Collections.Generic.Dictionary<int, int>();
    public readonly int battlevalue;
    public readonly int basehp;
    public readonly int basedefence;

    public FloorInfo(DataStream fs) {
        id = fs.GetInt();
        regionid = fs.GetInt();
        score = fs.GetInt();
        requirelevel = fs.GetInt();
        firstbonus = new cfg.cmd.action.MultiBonus(fs);
        normalbonus = new cfg.cmd.action.MultiBonus(fs);
        // Each of n entries is an int key, then an int value. The indexer overwrites on a repeated
        // key, so the pairs (5,1) and (5,3) leave monsters[5] equal to 3.
        for (int n = fs.GetInt(); n-- > 0;) {
            int k = fs.GetInt();
            monsters[k] = fs.GetInt();
        }
        battlevalue = fs.GetInt();
        basehp = fs.GetInt();
        basedefence = fs.GetInt();
    }
}

}
