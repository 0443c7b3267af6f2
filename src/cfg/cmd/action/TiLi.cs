/*
 * Declares no fields. FixCurrency reads its int amount, and BaoZi constructs this type directly.
 */
namespace cfg.cmd.action
{
/**
* 体力
*/
public sealed class TiLi : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -1415956628;
    
    public override int GetTypeId() { return TYPEID; }

    public TiLi(DataStream fs) : base(fs)
    {
    }
}

}
