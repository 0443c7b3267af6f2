/*
 * Reads a long money and then an int buildv. Swapping these two reads would misalign all the
 * parsing that follows.
 */
namespace cfg.cmd.action
{
public sealed class AddFamilyMoneyBuild : cfg.cmd.action.Action
{
    public const int TYPEID = 1306419961;
    public readonly long money;
    public readonly int buildv;
    
    public override int GetTypeId() { return TYPEID; }

    public AddFamilyMoneyBuild(DataStream fs) : base(fs)
    {
        this.money = fs.GetLong();
        this.buildv = fs.GetInt();
    }
}

}
