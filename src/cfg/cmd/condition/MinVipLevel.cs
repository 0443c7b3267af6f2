/*
 * A Condition that reads one int, level. The empty Condition base constructor consumes nothing
 * before it.
 */
namespace cfg.cmd.condition
{
public sealed class MinVipLevel : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1529151144;
    public readonly int level;
    
    public override int GetTypeId() { return TYPEID; }

    public MinVipLevel(DataStream fs) : base(fs)
    {
        this.level = fs.GetInt();
    }
}

}
