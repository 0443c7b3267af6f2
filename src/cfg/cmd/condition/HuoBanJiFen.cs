/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 伙伴积分
*/
public sealed class HuoBanJiFen : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -1307238670;
    
    public override int GetTypeId() { return TYPEID; }

    public HuoBanJiFen(DataStream fs) : base(fs)
    {
    }
}

}
