/*
 * Accessory subtype with no fields of its own. It reads nothing beyond the Accessory base
 * constructor.
 */
namespace cfg.equip
{
public sealed partial class Ring : Accessory
{
    public const int TYPEID = -69237480;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Ring(DataStream fs)
        : base(fs)
    {
    }

}
}
