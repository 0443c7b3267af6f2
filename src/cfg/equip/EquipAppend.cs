/*
 * Same stream layout as EquipAnneal but without the static table: an id, a name and a
 * count-prefixed list of EnhanceData.
 */
namespace cfg.equip
{
public sealed partial class EquipAppend : CfgObject
{
    public const int TYPEID = -16740478;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    public readonly System.Collections.Generic.List<EnhanceData> adddata = new System.Collections.Generic.List<EnhanceData>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipAppend(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // Each EnhanceData reads its own count-prefixed values, so in the stream one list is
            // nested inside each element of another.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EnhanceData(fs);
                this.adddata.Add(v);
            }

        }
    }

}
}
