/*
 * Record holding only a count-prefixed list of integer probability values. A count of zero or less
 * yields an empty list, and nothing else is read.
 */
namespace cfg.equip
{
public sealed partial class AmuletWash : CfgObject
{
    public const int TYPEID = -1782902183;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// 概率
    /// </summary>
    public readonly System.Collections.Generic.List<int> probablilty = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AmuletWash(DataStream fs)
    {
        {
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                probablilty.Add(v);
            }

        }
    }

}
}
