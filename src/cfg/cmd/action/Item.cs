/*
 * A Bonus that reads an int itemid and then an int amount. Items builds these directly from the
 * stream.
 */
namespace cfg.cmd.action
{
public sealed class Item : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1416272979;
    public readonly int itemid;
    public readonly int amount;
    
    public override int GetTypeId() { return TYPEID; }

    public Item(DataStream fs) : base(fs)
    {
        this.itemid = fs.GetInt();
        this.amount = fs.GetInt();
    }
}

}
