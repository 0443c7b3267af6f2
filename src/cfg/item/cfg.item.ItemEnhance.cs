/*
 * Enhance material item: after the ItemBasic fields, reads one extra string, sprite.
 */
namespace cfg.item {

/** 强化材料
*/
public sealed class ItemEnhance : ItemBasic 
{
    public new const int TYPEID = 1194287594;
    public override int GetTypeId() { return TYPEID; }

    public readonly string sprite;

    public ItemEnhance(DataStream fs) : base(fs)
    {
        this.sprite = fs.GetString();
    }

}

}
