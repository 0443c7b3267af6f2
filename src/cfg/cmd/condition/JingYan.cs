/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 经验
*/
public sealed class JingYan : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 1034903645;
    
    public override int GetTypeId() { return TYPEID; }

    public JingYan(DataStream fs) : base(fs)
    {
    }
}

}
