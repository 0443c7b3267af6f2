/*
 * Reads two conditions in order, first then second. Each one has its own type name string, which
 * is passed to GetObject, and the result is cast to Condition.
 */
namespace cfg.cmd.condition
{
public sealed class OR : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1728323604;
    public readonly cfg.cmd.condition.Condition first;
    public readonly cfg.cmd.condition.Condition second;
    
    public override int GetTypeId() { return TYPEID; }

    public OR(DataStream fs) : base(fs)
    {
        this.first = (cfg.cmd.condition.Condition)fs.GetObject(fs.GetString());
        this.second = (cfg.cmd.condition.Condition)fs.GetObject(fs.GetString());
    }
}

}
