/*
 * Reads a type name string, passes it to GetObject and casts the result to Bonus, then reads a
 * float droprate.
 */
namespace cfg.cmd.action
{
public sealed class BonusRandomInfo : CfgObject
{
    public const int TYPEID = -1114842954;
    public readonly Bonus bonus;
    /**
     * 掉落概率，总数为1
     */
    public readonly float droprate;
    
    public override int GetTypeId() { return TYPEID; }

    public BonusRandomInfo(DataStream fs)
    {
        this.bonus = (Bonus)fs.GetObject(fs.GetString());
        this.droprate = fs.GetFloat();
    }
}

}
