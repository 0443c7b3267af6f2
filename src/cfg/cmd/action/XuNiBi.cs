/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 虚拟币
*/
public sealed class XuNiBi : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 895973913;
    
    public override int GetTypeId() { return TYPEID; }

    public XuNiBi(DataStream fs) : base(fs)
    {
    }
}

}
