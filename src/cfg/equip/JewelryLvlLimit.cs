/*
 * Maps one level to a count-prefixed list of jewelry level integers.
 */
namespace cfg.equip
{
public sealed partial class JewelryLvlLimit : CfgObject
{
    public const int TYPEID = -698026821;
    public override int GetTypeId() { return TYPEID; }

    public readonly int level;

    public readonly System.Collections.Generic.List<int> jewelrylvl = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public JewelryLvlLimit(DataStream fs)
    {
        this.level = fs.GetInt();
        {
            // A count of zero or less yields an empty list for that level.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                jewelrylvl.Add(v);
            }

        }
    }

}
}
