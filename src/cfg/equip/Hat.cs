/*
 * MainEquip subtype with no fields of its own. Its stream data ends where MainEquip's property
 * list ends.
 */
namespace cfg.equip
{
public sealed partial class Hat : MainEquip
{
    public const int TYPEID = 1521777331;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Hat(DataStream fs)
        : base(fs)
    {
    }

}
}
