/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 帮派货币
*/
public sealed class BangPai : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -882900890;
    
    public override int GetTypeId() { return TYPEID; }

    public BangPai(DataStream fs) : base(fs)
    {
    }
}

}
