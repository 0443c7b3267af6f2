/*
 * Cost record keyed by an integer type, holding two separate count-prefixed integer lists,
 * itemcost and expenses, read in that order.
 */
namespace cfg.equip
{
public sealed partial class AnnealCost : CfgObject
{
    public const int TYPEID = -650205404;
    public override int GetTypeId() { return TYPEID; }

    public readonly int type;

    /// <summary>
    /// 消耗物品
    /// </summary>
    public readonly System.Collections.Generic.List<int> itemcost = new System.Collections.Generic.List<int>();

    /// <summary>
    /// 消耗虚拟币
    /// </summary>
    public readonly System.Collections.Generic.List<int> expenses = new System.Collections.Generic.List<int>();

    /// <summary>
    /// These are plain constants and are not read from the stream. AppendCost declares its own pair
    /// with different values, so the two pairs are not interchangeable.
    /// </summary>
    public const int COST_ITEM_ID = 10400001;
    public const int ACCESSORY_COST_ITEM_ID = 10400036;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealCost(DataStream fs)
    {
        this.type = fs.GetInt();
        {
            // Each list carries its own count, so itemcost and expenses can differ in length. A
            // count of zero or less leaves that list empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                itemcost.Add(v);
            }

        }
        {
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                expenses.Add(v);
            }

        }
    }

}
}
