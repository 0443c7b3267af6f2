/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 悟性
*/
public sealed class WuXing : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 867644034;
    
    public override int GetTypeId() { return TYPEID; }

    public WuXing(DataStream fs) : base(fs)
    {
    }
}

}
