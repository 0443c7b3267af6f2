/*
 * A Condition that holds one float time read from the stream. No other data is consumed.
 */
namespace cfg.cmd.condition
{
public sealed class CoolDown : cfg.cmd.condition.Condition
{
    public const int TYPEID = -529806052;
    public readonly float time;
    
    public override int GetTypeId() { return TYPEID; }

    public CoolDown(DataStream fs) : base(fs)
    {
        this.time = fs.GetFloat();
    }
}

}
