/*
 * Red packet item that reads only the shared ItemBasic fields, nothing more.
 */
namespace cfg.item {

/** 红包物品
*/
public sealed class ItemRedPacket : ItemBasic 
{
    public new const int TYPEID = 672874677;
    public override int GetTypeId() { return TYPEID; }

    public ItemRedPacket(DataStream fs) : base(fs)
    {
    }

}

}
