/*
 * Cost record with the same stream layout as AnnealCost: a type, then the count-prefixed itemcost
 * and expenses lists.
 */
namespace cfg.equip
{
public sealed partial class AppendCost : CfgObject
{
    public const int TYPEID = -414702865;
    public override int GetTypeId() { return TYPEID; }

    public readonly int type;

    public readonly System.Collections.Generic.List<int> itemcost = new System.Collections.Generic.List<int>();

    public readonly System.Collections.Generic.List<int> expenses = new System.Collections.Generic.List<int>();

    /// <summary>
    /// Item id constants that differ from AnnealCost's pair. They are declared here only and never
    /// come from the stream.
    /// </summary>
    public const int COST_ITEM_ID = 10400006;
    public const int ACCESSORY_COST_ITEM_ID = 10400037;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AppendCost(DataStream fs)
    {
        this.type = fs.GetInt();
        {
            // The lists are read in declaration order. A count of zero or less leaves a list
            // empty.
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
