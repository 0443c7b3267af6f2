/*
 * Abstract Condition base that reads the int amount for the currency condition subclasses.
 */
namespace cfg.cmd.condition
{
public abstract class FixCurrency : cfg.cmd.condition.Condition
{
    public readonly int amount;
    
    public FixCurrency(DataStream fs) : base(fs)
    {
        this.amount = fs.GetInt();
    }
}

}
