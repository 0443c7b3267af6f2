/*
 * Currency item: after the shared ItemBasic fields, reads currencytype and amount as ints, then
 * the sprite string.
 */
namespace cfg.item {

/** 货币道具
*/
public sealed class ItemCurrency : ItemBasic 
{
    public new const int TYPEID = 1396848725;
    public override int GetTypeId() { return TYPEID; }

    public readonly int currencytype;
    public readonly int amount;
    public readonly string sprite;

    public ItemCurrency(DataStream fs) : base(fs)
    {
        this.currencytype = fs.GetInt();
        this.amount = fs.GetInt();
        this.sprite = fs.GetString();
    }

}

}
