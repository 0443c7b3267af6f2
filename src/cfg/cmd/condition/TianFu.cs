/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 天赋条件
*/
public sealed class TianFu : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 319294370;
    
    public override int GetTypeId() { return TYPEID; }

    public TianFu(DataStream fs) : base(fs)
    {
    }
}

}
