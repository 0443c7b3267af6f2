/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 帮供货币
*/
public sealed class BangGong : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -1600378221;
    
    public override int GetTypeId() { return TYPEID; }

    public BangGong(DataStream fs) : base(fs)
    {
    }
}

}
