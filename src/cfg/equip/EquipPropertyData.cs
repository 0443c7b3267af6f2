/*
 * Basic property record of a property type integer followed by a float value. Many equipment
 * records embed lists of it.
 */
namespace cfg.equip
{
public sealed partial class EquipPropertyData : CfgObject
{
    public const int TYPEID = 1229267335;
    public override int GetTypeId() { return TYPEID; }

    public readonly int propertytype;

    public readonly float value;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipPropertyData(DataStream fs)
    {
        this.propertytype = fs.GetInt();
        this.value = fs.GetFloat();
    }

}
}
