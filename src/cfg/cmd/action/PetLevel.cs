/*
 * Declares no fields. The AddExperience base constructor reads its long amount.
 */
namespace cfg.cmd.action
{
public sealed class PetLevel : cfg.cmd.action.AddExperience
{
    public const int TYPEID = 726917439;
    
    public override int GetTypeId() { return TYPEID; }

    public PetLevel(DataStream fs) : base(fs)
    {
    }
}

}
