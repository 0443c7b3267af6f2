/*
 * Named anneal record: an id, a name and a count-prefixed list of EnhanceData. It also has a
 * static table and base level that all instances share and that are not read from the stream.
 */
namespace cfg.equip
{
public sealed partial class EquipAnneal : CfgObject
{
    public const int TYPEID = -18647497;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    public readonly System.Collections.Generic.List<EnhanceData> adddata = new System.Collections.Generic.List<EnhanceData>();

    /// <summary>
    /// Twenty entries: 0 for indices 0 to 4 and 1 from index 5 on, so the first non-zero entry sits
    /// at FAIL_REDUCE_BASELEVEL. An index outside 0 to 19 throws IndexOutOfRangeException. The
    /// array reference is readonly, but its elements can still be overwritten.
    /// </summary>
    public static readonly int[] FAIL_REDUCE_NUMBER = new int [] {
            0, // 0
            0, // 1
            0, // 2
            0, // 3
            0, // 4
            1, // 5
            1, // 6
            1, // 7
            1, // 8
            1, // 9
            1, // 10
            1, // 11
            1, // 12
            1, // 13
            1, // 14
            1, // 15
            1, // 16
            1, // 17
            1, // 18
            1, // 19
    };
    public const int FAIL_REDUCE_BASELEVEL = 5;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipAnneal(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // A count of zero or less leaves adddata empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EnhanceData(fs);
                this.adddata.Add(v);
            }

        }
    }

}
}
