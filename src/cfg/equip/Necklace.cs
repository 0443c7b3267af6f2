/*
 * Accessory subtype with no fields of its own. It reads nothing past the Accessory base
 * constructor.
 */
namespace cfg.equip
{
public sealed partial class Necklace : Accessory
{
    public const int TYPEID = -1032898466;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Necklace(DataStream fs)
        : base(fs)
    {
    }

}
}
