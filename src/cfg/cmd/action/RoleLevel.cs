/*
 * Declares no fields. The AddExperience base constructor reads the single long amount.
 */
namespace cfg.cmd.action
{
public sealed class RoleLevel : cfg.cmd.action.AddExperience
{
    public const int TYPEID = -125014956;
    
    public override int GetTypeId() { return TYPEID; }

    public RoleLevel(DataStream fs) : base(fs)
    {
    }
}

}
