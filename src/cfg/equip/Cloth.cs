/*
 * MainEquip subtype that reads a male string and then a female string, after all inherited Equip
 * and MainEquip fields.
 */
namespace cfg.equip
{
public sealed partial class Cloth : MainEquip
{
    public const int TYPEID = 2134843442;
    public override int GetTypeId() { return TYPEID; }

    public readonly string male;

    public readonly string female;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Cloth(DataStream fs)
        : base(fs)
    {
        this.male = fs.GetString();
        this.female = fs.GetString();
    }

}
}
