/*
 * Record of three consecutive integers: a level, an anneal limit and an append limit.
 */
namespace cfg.equip
{
public sealed partial class EnhanceConfig : CfgObject
{
    public const int TYPEID = 156934568;
    public override int GetTypeId() { return TYPEID; }

    public readonly int level;

    public readonly int anneallimit;

    public readonly int appendlimit;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EnhanceConfig(DataStream fs)
    {
        this.level = fs.GetInt();
        this.anneallimit = fs.GetInt();
        this.appendlimit = fs.GetInt();
    }

}
}
