/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 声望条件
*/
public sealed class ShengWang : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -1904613221;
    
    public override int GetTypeId() { return TYPEID; }

    public ShengWang(DataStream fs) : base(fs)
    {
    }
}

}
