/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 声望货币
*/
public sealed class ShengWang : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 1412329394;
    
    public override int GetTypeId() { return TYPEID; }

    public ShengWang(DataStream fs) : base(fs)
    {
    }
}

}
