/*
 * A Bonus that reads one int, bindtype. The base constructors before it read nothing from the
 * stream.
 */
namespace cfg.cmd.action
{
/**
* 绑定类型
*/
public sealed class BindType : cfg.cmd.action.Bonus
{
    public const int TYPEID = 1202310321;
    /**
     * 绑定类型 1-角色绑定 2-帐户绑定
     */
    public readonly int bindtype;
    
    public override int GetTypeId() { return TYPEID; }

    public BindType(DataStream fs) : base(fs)
    {
        this.bindtype = fs.GetInt();
    }
}

}
