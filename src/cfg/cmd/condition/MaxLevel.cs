/*
 * A Condition that reads one int, level, from the stream and stores it unchanged.
 */
namespace cfg.cmd.condition
{
public sealed class MaxLevel : cfg.cmd.condition.Condition
{
    public const int TYPEID = 407377425;
    public readonly int level;
    
    public override int GetTypeId() { return TYPEID; }

    public MaxLevel(DataStream fs) : base(fs)
    {
        this.level = fs.GetInt();
    }
}

}
