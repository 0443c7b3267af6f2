/*
 * One suit bonus: an embedded EquipPropertyData, read first, followed by an integer amountlimit.
 */
namespace cfg.equip
{
public sealed partial class SuitsData : CfgObject
{
    public const int TYPEID = 1006058984;
    public override int GetTypeId() { return TYPEID; }

    public readonly EquipPropertyData propertydata;

    public readonly int amountlimit;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public SuitsData(DataStream fs)
    {
        this.propertydata = new EquipPropertyData(fs);
        this.amountlimit = fs.GetInt();
    }

}
}
