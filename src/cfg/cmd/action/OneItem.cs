/*
 * A Bonus that reads a single int itemid from the stream and has no amount field.
 */
namespace cfg.cmd.action
{
public sealed class OneItem : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1867246657;
    public readonly int itemid;
    
    public override int GetTypeId() { return TYPEID; }

    public OneItem(DataStream fs) : base(fs)
    {
        this.itemid = fs.GetInt();
    }
}

}
