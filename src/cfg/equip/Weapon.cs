/*
 * MainEquip subtype that reads a left string and then a right string, after all inherited Equip
 * and MainEquip fields.
 */
namespace cfg.equip
{
public sealed partial class Weapon : MainEquip
{
    public const int TYPEID = -1973632252;
    public override int GetTypeId() { return TYPEID; }

    public readonly string left;

    public readonly string right;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Weapon(DataStream fs)
        : base(fs)
    {
        this.left = fs.GetString();
        this.right = fs.GetString();
    }

}
}
