/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 绑定金币货币
*/
public sealed class BindYuanBao : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -1985959376;
    
    public override int GetTypeId() { return TYPEID; }

    public BindYuanBao(DataStream fs) : base(fs)
    {
    }
}

}
