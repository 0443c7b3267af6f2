/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 天赋货币
*/
public sealed class TianFu : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 770946027;
    
    public override int GetTypeId() { return TYPEID; }

    public TianFu(DataStream fs) : base(fs)
    {
    }
}

}
