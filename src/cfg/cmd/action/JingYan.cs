/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 经验
*/
public sealed class JingYan : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -2143764172;
    
    public override int GetTypeId() { return TYPEID; }

    public JingYan(DataStream fs) : base(fs)
    {
    }
}

}
