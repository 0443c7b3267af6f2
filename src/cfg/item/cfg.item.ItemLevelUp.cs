/*
 * Level-up item: after the ItemBasic fields, reads leveluptype then lvl as ints; nothing here
 * checks either value.
 */
namespace cfg.item {

/** 升级物品
*/
public sealed class ItemLevelUp : ItemBasic 
{
    public new const int TYPEID = -1427737477;
    public override int GetTypeId() { return TYPEID; }

    public readonly int leveluptype;
    public readonly int lvl;

    public ItemLevelUp(DataStream fs) : base(fs)
    {
        this.leveluptype = fs.GetInt();
        this.lvl = fs.GetInt();
    }

}

}
