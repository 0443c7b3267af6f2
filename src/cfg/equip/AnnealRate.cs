/*
 * Pairs a level with a rate stored as an integer per-ten-thousand value, read as two ints.
 */
namespace cfg.equip
{
public sealed partial class AnnealRate : CfgObject
{
    public const int TYPEID = -649771977;
    public override int GetTypeId() { return TYPEID; }

    public readonly int level;

    /// <summary>
    /// 万分比
    /// </summary>
    public readonly int rate;

    /// <summary>
    /// With this base, a stored rate of 2500 corresponds to 2500 / 10000 = 25%.
    /// </summary>
    public const int RATE_BASE_NUMBER = 10000;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealRate(DataStream fs)
    {
        this.level = fs.GetInt();
        this.rate = fs.GetInt();
    }

}
}
