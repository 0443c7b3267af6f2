/*
 * A Condition that reads a single int itemid. Unlike condition.Item, it reads no amount.
 */
namespace cfg.cmd.condition
{
public sealed class OneItem : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1311421160;
    public readonly int itemid;
    
    public override int GetTypeId() { return TYPEID; }

    public OneItem(DataStream fs) : base(fs)
    {
        this.itemid = fs.GetInt();
    }
}

}
