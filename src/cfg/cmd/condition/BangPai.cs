/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 帮派货币
*/
public sealed class BangPai : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -1999200369;
    
    public override int GetTypeId() { return TYPEID; }

    public BangPai(DataStream fs) : base(fs)
    {
    }
}

}
