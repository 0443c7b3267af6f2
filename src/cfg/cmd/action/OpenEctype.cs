/*
 * An Action that reads a single int, ectypeid. The Action base constructor reads nothing before
 * it.
 */
namespace cfg.cmd.action
{
/**
* 开启副本
*/
public sealed class OpenEctype : cfg.cmd.action.Action
{
    public const int TYPEID = -917873444;
    public readonly int ectypeid;
    
    public override int GetTypeId() { return TYPEID; }

    public OpenEctype(DataStream fs) : base(fs)
    {
        this.ectypeid = fs.GetInt();
    }
}

}
