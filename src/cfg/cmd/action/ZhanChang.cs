/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 战场货币
*/
public sealed class ZhanChang : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -1937704992;
    
    public override int GetTypeId() { return TYPEID; }

    public ZhanChang(DataStream fs) : base(fs)
    {
    }
}

}
