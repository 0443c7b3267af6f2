namespace cfg.cmd.condition
{
/**
* 虚拟币条件
*/
public sealed class XuNiBi : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = 444322256;
    
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Holds no field of its own; the base reads the single amount int.
    /// </summary>
    public XuNiBi(DataStream fs) : base(fs)
    {
    }
}

}
