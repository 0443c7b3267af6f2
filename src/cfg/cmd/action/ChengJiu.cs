/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 成就货币
*/
public sealed class ChengJiu : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = 1809710487;
    
    public override int GetTypeId() { return TYPEID; }

    public ChengJiu(DataStream fs) : base(fs)
    {
    }
}

}
