/*
 * A Condition that reads one int, profession. The Condition base constructor consumes nothing
 * before it.
 */
namespace cfg.cmd.condition
{
public sealed class ProfessionLimit : cfg.cmd.condition.Condition
{
    public const int TYPEID = -261443218;
    public readonly int profession;
    
    public override int GetTypeId() { return TYPEID; }

    public ProfessionLimit(DataStream fs) : base(fs)
    {
        this.profession = fs.GetInt();
    }
}

}
