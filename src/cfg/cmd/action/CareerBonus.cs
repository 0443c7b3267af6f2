/*
 * Reads an int career, then a type name string whose GetObject result is cast to Bonus. A
 * non-Bonus object throws InvalidCastException.
 */
namespace cfg.cmd.action
{
/**
* 专职奖励
*/
public sealed class CareerBonus : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1457177241;
    /**
     * 专职ID
     */
    public readonly int career;
    public readonly Bonus bonus;
    
    public override int GetTypeId() { return TYPEID; }

    public CareerBonus(DataStream fs) : base(fs)
    {
        this.career = fs.GetInt();
        this.bonus = (Bonus)fs.GetObject(fs.GetString());
    }
}

}
