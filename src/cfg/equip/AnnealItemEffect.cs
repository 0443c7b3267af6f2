/*
 * Record read as an id, a name, the lostcontrol integer and a count-prefixed list of property ids.
 */
namespace cfg.equip
{
public sealed partial class AnnealItemEffect : CfgObject
{
    public const int TYPEID = 230957211;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    /// <summary>
    /// 炼制符经石名称
    /// </summary>
    public readonly string name;

    /// <summary>
    /// 控制卓越值
    /// </summary>
    public readonly int lostcontrol;

    /// <summary>
    /// 属性id
    /// </summary>
    public readonly System.Collections.Generic.List<int> effect = new System.Collections.Generic.List<int>();

    /// <summary>
    /// This has the same value as AnnealRate.RATE_BASE_NUMBER, but the two are separate constants.
    /// Changing one does not change the other.
    /// </summary>
    public const int RATE_BASE_NUMBER = 10000;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealItemEffect(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.lostcontrol = fs.GetInt();
        {
            // A count of zero or less yields an empty effect list.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                effect.Add(v);
            }

        }
    }

}
}
