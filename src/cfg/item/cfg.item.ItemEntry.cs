/*
 * Reads an item id and a count, number, as two consecutive ints; it does not derive from
 * ItemBasic.
 */
namespace cfg.item {

/** 组合出的物品
*/
public sealed class ItemEntry : CfgObject 
{
    public const int TYPEID = 278349486;
    public override int GetTypeId() { return TYPEID; }

    public readonly int itemid;
    public readonly int number;

    public ItemEntry(DataStream fs)
    {
        this.itemid = fs.GetInt();
        this.number = fs.GetInt();
    }

}

}
