/*
 * Standalone weapon record that derives directly from CfgObject and does not inherit from
 * cfg.equip.Weapon. It holds an id, a weapon name and left and right model paths, read as one int
 * followed by three strings.
 */
namespace cfg.equip.weapon
{
public sealed partial class weapon : CfgObject
{
    public const int TYPEID = -1654405018;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    /// <summary>
    /// 武器名称
    /// </summary>
    public readonly string weaponname;

    /// <summary>
    /// 左模型路径
    /// </summary>
    public readonly string lpath;

    /// <summary>
    /// 右模型路径
    /// </summary>
    public readonly string rpath;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public weapon(DataStream fs)
    {
        this.id = fs.GetInt();
        this.weaponname = fs.GetString();
        this.lpath = fs.GetString();
        this.rpath = fs.GetString();
    }

}
}
