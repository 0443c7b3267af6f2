/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 体力条件
*/
public sealed class TiLi : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -1233186589;
    
    public override int GetTypeId() { return TYPEID; }

    public TiLi(DataStream fs) : base(fs)
    {
    }
}

}
