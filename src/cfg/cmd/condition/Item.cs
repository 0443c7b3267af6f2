/*
 * Reads an int itemid and then an int amount. condition.Items builds these directly, with no type
 * name string.
 */
namespace cfg.cmd.condition
{
public sealed class Item : cfg.cmd.condition.Condition
{
    public const int TYPEID = -1233502940;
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
