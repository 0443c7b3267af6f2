/*
 * Declares no fields. The FixCurrency base constructor reads its single int amount.
 */
namespace cfg.cmd.action
{
/**
* 元宝
*/
public sealed class YuanBao : cfg.cmd.action.FixCurrency
{
    public const int TYPEID = -1384380371;
    
    public override int GetTypeId() { return TYPEID; }

    public YuanBao(DataStream fs) : base(fs)
    {
    }
}

}
