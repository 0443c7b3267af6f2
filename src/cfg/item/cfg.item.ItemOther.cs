/*
 * Item kind that adds no fields; it reads only the ItemBasic fields.
 */
namespace cfg.item {

/** 其它道具
*/
public sealed class ItemOther : ItemBasic 
{
    public new const int TYPEID = 287751500;
    public override int GetTypeId() { return TYPEID; }

    public ItemOther(DataStream fs) : base(fs)
    {
    }

}

}
