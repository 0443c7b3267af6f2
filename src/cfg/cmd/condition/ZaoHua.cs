namespace cfg.cmd.condition
{
/**
* 造化条件
*/
public sealed class ZaoHua : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 484063101;
    
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Holds no field of its own; the base reads the single amount int.
    /// </summary>
    public ZaoHua(DataStream fs) : base(fs)
    {
    }
}

}
