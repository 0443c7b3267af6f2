/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 伙伴积分
*/
public sealed class HuoBanJiFen : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -591119287;
    
    public override int GetTypeId() { return TYPEID; }

    public HuoBanJiFen(DataStream fs) : base(fs)
    {
    }
}

}
