/*
 * Pairs a property id with a count-prefixed list of integer add values. EquipAnneal and
 * EquipAppend both hold lists of these.
 */
namespace cfg.equip
{
public sealed partial class EnhanceData : CfgObject
{
    public const int TYPEID = 724201360;
    public override int GetTypeId() { return TYPEID; }

    public readonly int addpropertyid;

    public readonly System.Collections.Generic.List<int> addvalues = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EnhanceData(DataStream fs)
    {
        this.addpropertyid = fs.GetInt();
        {
            // A count of zero or less gives an empty addvalues list.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                addvalues.Add(v);
            }

        }
    }

}
}
