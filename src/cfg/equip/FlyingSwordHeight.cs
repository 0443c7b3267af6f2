/*
 * Record of id, faction and gender integers followed by a float vertical offset, read in that
 * order.
 */
namespace cfg.equip
{
public sealed partial class FlyingSwordHeight : CfgObject
{
    public const int TYPEID = -1987938931;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly int faction;

    public readonly int gender;

    public readonly float offsety;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public FlyingSwordHeight(DataStream fs)
    {
        this.id = fs.GetInt();
        this.faction = fs.GetInt();
        this.gender = fs.GetInt();
        this.offsety = fs.GetFloat();
    }

}
}
