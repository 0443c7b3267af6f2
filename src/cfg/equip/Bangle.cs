/*
 * Accessory subtype that adds no fields of its own and reads nothing beyond the Accessory base
 * constructor.
 */
namespace cfg.equip
{
public sealed partial class Bangle : Accessory
{
    public const int TYPEID = 1716807321;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Bangle(DataStream fs)
        : base(fs)
    {
    }

}
}
