/*
 * Title item; it reads only the ItemBasic fields and adds none of its own.
 */
namespace cfg.item {

/** 称号物品
*/
public sealed class ItemTitle : ItemBasic 
{
    public new const int TYPEID = 292053140;
    public override int GetTypeId() { return TYPEID; }

    public ItemTitle(DataStream fs) : base(fs)
    {
    }

}

}
