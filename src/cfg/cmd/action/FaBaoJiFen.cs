/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 法宝积分
*/
public sealed class FaBaoJiFen : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -444712299;
    
    public override int GetTypeId() { return TYPEID; }

    public FaBaoJiFen(DataStream fs) : base(fs)
    {
    }
}

}
