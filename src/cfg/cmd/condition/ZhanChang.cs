namespace cfg.cmd.condition
{
/**
* 战场条件
*/
public sealed class ZhanChang : cfg.cmd.condition.FixCurrency
{
    public const int TYPEID = -959680311;
    
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Holds no field of its own; the base reads the single amount int.
    /// </summary>
    public ZhanChang(DataStream fs) : base(fs)
    {
    }
}

}
