/*
 * Riding item: after the ItemBasic fields, reads ridingid then effectiveime, the same two-int
 * shape as ItemDress.
 */
namespace cfg.item {

/** 坐骑物品
*/
public sealed class ItemRiding : ItemBasic 
{
    public new const int TYPEID = 405975289;
    public override int GetTypeId() { return TYPEID; }

    public readonly int ridingid;
    public readonly int effectiveime;

    public ItemRiding(DataStream fs) : base(fs)
    {
        this.ridingid = fs.GetInt();
        this.effectiveime = fs.GetInt();
    }

}

}
