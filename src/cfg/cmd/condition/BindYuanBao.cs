/*
 * Adds no fields. The condition.FixCurrency base constructor reads its one int amount.
 */
namespace cfg.cmd.condition
{
/**
* 绑定元宝
*/
public sealed class BindYuanBao : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 1592888537;
    
    public override int GetTypeId() { return TYPEID; }

    public BindYuanBao(DataStream fs) : base(fs)
    {
    }
}

}
