/*
 * A Condition that reads one int, num, after the empty Condition base constructor.
 */
namespace cfg.cmd.condition
{
public sealed class DayLimit : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1930693392;
    public readonly int num;
    
    public override int GetTypeId() { return TYPEID; }

    public DayLimit(DataStream fs) : base(fs)
    {
        this.num = fs.GetInt();
    }
}

}
