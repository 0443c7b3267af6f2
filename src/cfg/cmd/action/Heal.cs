/*
 * Reads four floats in a fixed order: HP, HPPrecent, MP, MPPrecent. Each read takes the next
 * value, so reordering the reads would shift every later value.
 */
namespace cfg.cmd.action
{
public sealed class Heal : cfg.cmd.action.Action
{
    public const int TYPEID = -1416317310;
    public readonly float HP;
    public readonly float HPPrecent;
    public readonly float MP;
    public readonly float MPPrecent;
    
    public override int GetTypeId() { return TYPEID; }

    public Heal(DataStream fs) : base(fs)
    {
        this.HP = fs.GetFloat();
        this.HPPrecent = fs.GetFloat();
        this.MP = fs.GetFloat();
        this.MPPrecent = fs.GetFloat();
    }
}

}
