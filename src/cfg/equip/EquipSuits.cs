/*
 * Suit definition: an id, a name, a count-prefixed list of member equip ids and a count-prefixed
 * list of SuitsData bonuses.
 */
namespace cfg.equip
{
public sealed partial class EquipSuits : CfgObject
{
    public const int TYPEID = 708962718;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    /// <summary>
    /// 套装名称
    /// </summary>
    public readonly string name;

    /// <summary>
    /// equip表（main equip part） Equip.id
    /// </summary>
    public readonly System.Collections.Generic.List<int> includeid = new System.Collections.Generic.List<int>();

    public readonly System.Collections.Generic.List<SuitsData> suitsbonus = new System.Collections.Generic.List<SuitsData>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipSuits(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // Member ids are stored as read, so duplicates stay and order follows the stream.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                includeid.Add(v);
            }

        }
        {
            // Each SuitsData reads an embedded EquipPropertyData and then an amountlimit integer.
            // A count of zero or less gives a suit with no bonuses.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new SuitsData(fs);
                this.suitsbonus.Add(v);
            }

        }
    }

}
}
