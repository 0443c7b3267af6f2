/*
 * Dress item: after the ItemBasic fields, reads two ints, dressid then effectiveime.
 */
namespace cfg.item {

/** 装饰物品
*/
public sealed class ItemDress : ItemBasic 
{
    public new const int TYPEID = 277530739;
    public override int GetTypeId() { return TYPEID; }

    public readonly int dressid;
    public readonly int effectiveime;

    public ItemDress(DataStream fs) : base(fs)
    {
        this.dressid = fs.GetInt();
        this.effectiveime = fs.GetInt();
    }

}

}
