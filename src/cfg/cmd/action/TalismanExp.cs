/*
 * Declares no fields. The AddExperience base constructor reads the single long amount.
 */
namespace cfg.cmd.action
{
public sealed class TalismanExp : cfg.cmd.action.AddExperience
{
    public const int TYPEID = -1878916398;
    
    public override int GetTypeId() { return TYPEID; }

    public TalismanExp(DataStream fs) : base(fs)
    {
    }
}

}
