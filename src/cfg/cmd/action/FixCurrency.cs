/*
 * Abstract Bonus base that reads the int amount used by the currency subclasses.
 */
namespace cfg.cmd.action
{
public abstract class FixCurrency : cfg.cmd.action.Bonus
{
    public readonly int amount;
    
    public FixCurrency(DataStream fs) : base(fs)
    {
        this.amount = fs.GetInt();
    }
}

}
