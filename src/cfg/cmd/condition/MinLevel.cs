/*
 * A Condition that reads one int, level, and stores it as read, with no range check.
 */
namespace cfg.cmd.condition
{
public sealed class MinLevel : cfg.cmd.condition.Condition
{
    public const int TYPEID = -1368819229;
    public readonly int level;
    
    public override int GetTypeId() { return TYPEID; }

    public MinLevel(DataStream fs) : base(fs)
    {
        this.level = fs.GetInt();
    }
}

}
