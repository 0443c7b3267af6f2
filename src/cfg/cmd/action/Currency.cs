/*
 * A Bonus that reads two ints, type then amount. Currencys builds it directly, with no type name
 * string before it.
 */
namespace cfg.cmd.action
{
public sealed class Currency : cfg.cmd.action.Bonus
{
    public const int TYPEID = 838204331;
    public readonly int type;
    public readonly int amount;
    
    public override int GetTypeId() { return TYPEID; }

    public Currency(DataStream fs) : base(fs)
    {
        this.type = fs.GetInt();
        this.amount = fs.GetInt();
    }
}

}
