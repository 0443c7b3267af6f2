/*
 * Reads a single float, buffid. Before it, the Action base constructor consumes nothing from the
 * stream.
 */
namespace cfg.cmd.action
{
public sealed class AddBuff : cfg.cmd.action.Action
{
    public const int TYPEID = -1694818886;
    public readonly float buffid;
    
    public override int GetTypeId() { return TYPEID; }

    public AddBuff(DataStream fs) : base(fs)
    {
        this.buffid = fs.GetFloat();
    }
}

}
