namespace cfg.cmd.condition
{
/**
* 悟性条件
*/
public sealed class WuXing : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 415992377;
    
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Holds no field of its own; the base reads the single amount int.
    /// </summary>
    public WuXing(DataStream fs) : base(fs)
    {
    }
}

}
