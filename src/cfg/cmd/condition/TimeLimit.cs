/*
 * Reads three ints in order: limittype, starttime, endtime. The limittype is stored as read, with
 * no check against LimitType's constants.
 */
namespace cfg.cmd.condition
{
public sealed class TimeLimit : cfg.cmd.condition.Condition
{
    public const int TYPEID = 553755005;
    public readonly int limittype;
    public readonly int starttime;
    public readonly int endtime;
    
    public override int GetTypeId() { return TYPEID; }

    public TimeLimit(DataStream fs) : base(fs)
    {
        this.limittype = fs.GetInt();
        this.starttime = fs.GetInt();
        this.endtime = fs.GetInt();
    }
}

}
