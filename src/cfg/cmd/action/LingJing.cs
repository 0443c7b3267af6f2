/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 灵晶
*/
public sealed class LingJing : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 1453001704;
    
    public override int GetTypeId() { return TYPEID; }

    public LingJing(DataStream fs) : base(fs)
    {
    }
}

}
