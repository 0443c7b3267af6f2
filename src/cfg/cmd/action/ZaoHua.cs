/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 造化
*/
public sealed class ZaoHua : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 935714758;
    
    public override int GetTypeId() { return TYPEID; }

    public ZaoHua(DataStream fs) : base(fs)
    {
    }
}

}
