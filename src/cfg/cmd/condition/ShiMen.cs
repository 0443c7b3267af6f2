/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 师门货币
*/
public sealed class ShiMen : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 289949267;
    
    public override int GetTypeId() { return TYPEID; }

    public ShiMen(DataStream fs) : base(fs)
    {
    }
}

}
