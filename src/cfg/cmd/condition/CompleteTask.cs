/*
 * A Condition that reads one int, taskid. The Condition base constructor reads nothing from the
 * stream.
 */
namespace cfg.cmd.condition
{
public sealed class CompleteTask : cfg.cmd.condition.Condition
{
    public const int TYPEID = -1971210385;
    public readonly int taskid;
    
    public override int GetTypeId() { return TYPEID; }

    public CompleteTask(DataStream fs) : base(fs)
    {
        this.taskid = fs.GetInt();
    }
}

}
