/*
 * A Condition that reads one int, gender. The value is stored as read, with no range check.
 */
namespace cfg.cmd.condition
{
public sealed class Gender : cfg.cmd.condition.Condition
{
    public const int TYPEID = -56200046;
    public readonly int gender;
    
    public override int GetTypeId() { return TYPEID; }

    public Gender(DataStream fs) : base(fs)
    {
        this.gender = fs.GetInt();
    }
}

}
