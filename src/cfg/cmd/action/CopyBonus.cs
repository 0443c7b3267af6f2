/*
 * Reads a Bonus chosen by a type name string through GetObject, then reads an int num.
 */
namespace cfg.cmd.action
{
/**
* 按次数复制奖励
*/
public sealed class CopyBonus : cfg.cmd.action.Bonus
{
    public const int TYPEID = 1035684176;
    public readonly Bonus bonus;
    public readonly int num;
    
    public override int GetTypeId() { return TYPEID; }

    public CopyBonus(DataStream fs) : base(fs)
    {
        this.bonus = (Bonus)fs.GetObject(fs.GetString());
        this.num = fs.GetInt();
    }
}

}
