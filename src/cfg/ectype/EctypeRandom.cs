/*
 * Reads one random dungeon item entry: id, item id, weight, color code and a reference string.
 */
namespace cfg.ectype {
// 副本随机物品
public sealed class EctypeRandom : CfgObject {
    public const int TYPEID = -428812121;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int itemid;
    public readonly int weight;
    public readonly int color;
    public readonly string refstring;

    public EctypeRandom(DataStream fs) {
        id = fs.GetInt();
        itemid = fs.GetInt();
        weight = fs.GetInt();
        color = fs.GetInt();
        refstring = fs.GetString();
    }
}

}
