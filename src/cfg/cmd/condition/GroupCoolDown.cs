/*
 * Reads an int groupid and then a float time. The int must come first to keep the stream aligned.
 */
namespace cfg.cmd.condition
{
public sealed class GroupCoolDown : cfg.cmd.condition.Condition
{
    public const int TYPEID = 353298489;
    public readonly int groupid;
    public readonly float time;
    
    public override int GetTypeId() { return TYPEID; }

    public GroupCoolDown(DataStream fs) : base(fs)
    {
        this.groupid = fs.GetInt();
        this.time = fs.GetFloat();
    }
}

}
