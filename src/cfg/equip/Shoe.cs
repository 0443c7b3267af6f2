/*
 * MainEquip subtype adding no fields. Its record ends where MainEquip's property list ends.
 */
namespace cfg.equip
{
public sealed partial class Shoe : MainEquip
{
    public const int TYPEID = -69208621;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Shoe(DataStream fs)
        : base(fs)
    {
    }

}
}
