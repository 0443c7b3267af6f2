/*
 * Reads two ints, currencytype then amount. Currencys builds these directly, not through a type
 * name string.
 */
namespace cfg.cmd.condition
{
public sealed class Currency : cfg.cmd.condition.Condition
{
    public const int TYPEID = 592658850;
    public readonly int currencytype;
    public readonly int amount;
    
    public override int GetTypeId() { return TYPEID; }

    public Currency(DataStream fs) : base(fs)
    {
        this.currencytype = fs.GetInt();
        this.amount = fs.GetInt();
    }
}

}
