/*
 * A Condition that reads one int, controllerid, from the stream after the empty base constructor.
 */
namespace cfg.cmd.condition
{
public sealed class ServerController : cfg.cmd.condition.Condition
{
    public const int TYPEID = -320362544;
    public readonly int controllerid;
    
    public override int GetTypeId() { return TYPEID; }

    public ServerController(DataStream fs) : base(fs)
    {
        this.controllerid = fs.GetInt();
    }
}

}
