/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 法宝积分
*/
public sealed class FaBaoJiFen : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -190718260;
    
    public override int GetTypeId() { return TYPEID; }

    public FaBaoJiFen(DataStream fs) : base(fs)
    {
    }
}

}
