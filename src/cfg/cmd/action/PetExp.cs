/*
 * Declares no fields. The AddExperience base constructor reads its long amount.
 */
namespace cfg.cmd.action
{
public sealed class PetExp : cfg.cmd.action.AddExperience
{
    public const int TYPEID = 653263512;
    
    public override int GetTypeId() { return TYPEID; }

    public PetExp(DataStream fs) : base(fs)
    {
    }
}

}
