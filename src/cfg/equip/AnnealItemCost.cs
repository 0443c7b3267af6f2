/*
 * Record with an id, a name and a count-prefixed list of item cost integers.
 */
namespace cfg.equip
{
public sealed partial class AnnealItemCost : CfgObject
{
    public const int TYPEID = -1657908905;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    /// <summary>
    /// 消耗物品
    /// </summary>
    public readonly System.Collections.Generic.List<int> itemcost = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealItemCost(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // The list is the last thing in the record. A count of zero or less leaves it empty
            // without reading any further values.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                itemcost.Add(v);
            }

        }
    }

}
}
