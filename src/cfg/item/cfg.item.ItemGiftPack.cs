/*
 * Gift pack item: after the ItemBasic fields, a MultiBonus is built directly from the stream and
 * consumes its own bytes.
 */
namespace cfg.item {

/** 礼包物品
*/
public sealed class ItemGiftPack : ItemBasic 
{
    public new const int TYPEID = 1670672301;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.action.MultiBonus itempacklist;

    public ItemGiftPack(DataStream fs) : base(fs)
    {
        this.itempacklist = new cfg.cmd.action.MultiBonus(fs);
    }

}

}
