/*
 * Jewelry acquisition tuning: an integer level, two float rates and a count-prefixed list of
 * floats.
 */
namespace cfg.equip
{
public sealed partial class JewelryGet : CfgObject
{
    public const int TYPEID = -209183212;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// 获取珍品宝物最高等级, jewelry.lvl的个数
    /// </summary>
    public readonly int getlevel;

    /// <summary>
    /// 经验增加概率
    /// </summary>
    public readonly float uprate;

    /// <summary>
    /// 减少概率
    /// </summary>
    public readonly float downrate;

    /// <summary>
    /// 减少比例，对应相对应的宝物, jewelry.lvl的个数
    /// </summary>
    public readonly System.Collections.Generic.List<float> ratelist = new System.Collections.Generic.List<float>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public JewelryGet(DataStream fs)
    {
        this.getlevel = fs.GetInt();
        this.uprate = fs.GetFloat();
        this.downrate = fs.GetFloat();
        {
            // The list length comes from the stream count, not from getlevel. The constructor does
            // not compare the two, even though the field comments relate both to the number of
            // jewelry levels.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetFloat();
                ratelist.Add(v);
            }

        }
    }

}
}
