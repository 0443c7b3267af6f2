/*
 * Reads an int min and then an int max, in that order, after the empty base constructor. No check
 * relates the two values.
 */
namespace cfg.cmd.condition
{
public sealed class TeamMemberNumber : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1654757905;
    public readonly int min;
    public readonly int max;
    
    public override int GetTypeId() { return TYPEID; }

    public TeamMemberNumber(DataStream fs) : base(fs)
    {
        this.min = fs.GetInt();
        this.max = fs.GetInt();
    }
}

}
