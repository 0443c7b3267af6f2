/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 灵晶条件
*/
public sealed class LingJing : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 1207456223;
    
    public override int GetTypeId() { return TYPEID; }

    public LingJing(DataStream fs) : base(fs)
    {
    }
}

}
