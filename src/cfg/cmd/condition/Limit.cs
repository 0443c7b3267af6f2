/*
 * Reads an int type and then an int num. The type is stored as read, without checking it against
 * LimitType.
 */
namespace cfg.cmd.condition
{
public sealed class Limit : cfg.cmd.condition.Condition
{
    public const int TYPEID = 418565066;
    public readonly int type;
    public readonly int num;
    
    public override int GetTypeId() { return TYPEID; }

    public Limit(DataStream fs) : base(fs)
    {
        this.type = fs.GetInt();
        this.num = fs.GetInt();
    }
}

}
