/*
 * Reads a type name string, casts the GetObject result to Bonus, and then reads an int num, in
 * that order.
 */
namespace cfg.cmd.action
{
public sealed class RepeatBonus : cfg.cmd.action.Bonus
{
    public const int TYPEID = 989421930;
    public readonly Bonus bonus;
    public readonly int num;
    
    public override int GetTypeId() { return TYPEID; }

    public RepeatBonus(DataStream fs) : base(fs)
    {
        this.bonus = (Bonus)fs.GetObject(fs.GetString());
        this.num = fs.GetInt();
    }
}

}
