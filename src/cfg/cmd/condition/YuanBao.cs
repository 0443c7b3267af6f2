namespace cfg.cmd.condition
{
/**
* 元宝
*/
public sealed class YuanBao : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 1794287446;
    
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Holds no field of its own; the base reads the single amount int.
    /// </summary>
    public YuanBao(DataStream fs) : base(fs)
    {
    }
}

}
