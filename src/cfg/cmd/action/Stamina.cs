/*
 * Declares no fields. The AddExperience base constructor reads its long amount.
 */
namespace cfg.cmd.action
{
public sealed class Stamina : cfg.cmd.action.AddExperience
{
    public const int TYPEID = 1851911061;
    
    public override int GetTypeId() { return TYPEID; }

    public Stamina(DataStream fs) : base(fs)
    {
    }
}

}
