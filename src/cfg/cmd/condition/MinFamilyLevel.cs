/*
 * A Condition that reads one int, level. The empty Condition base constructor consumes nothing
 * before it.
 */
namespace cfg.cmd.condition
{
public sealed class MinFamilyLevel : cfg.cmd.condition.Condition
{
    public const int TYPEID = 591735199;
    public readonly int level;
    
    public override int GetTypeId() { return TYPEID; }

    public MinFamilyLevel(DataStream fs) : base(fs)
    {
        this.level = fs.GetInt();
    }
}

}
