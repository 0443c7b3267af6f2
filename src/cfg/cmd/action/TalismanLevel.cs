/*
 * Declares no fields. The AddExperience base constructor reads the single long amount.
 */
namespace cfg.cmd.action
{
public sealed class TalismanLevel : cfg.cmd.action.AddExperience
{
    public const int TYPEID = -1746486535;
    
    public override int GetTypeId() { return TYPEID; }

    public TalismanLevel(DataStream fs) : base(fs)
    {
    }
}

}
