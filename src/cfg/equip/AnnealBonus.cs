/*
 * Named bonus record: an id and a name, followed by a count-prefixed list of BonusData. Each
 * BonusData reads its own level and property list from the same stream.
 */
namespace cfg.equip
{
public sealed partial class AnnealBonus : CfgObject
{
    public const int TYPEID = 1317540776;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    public readonly System.Collections.Generic.List<BonusData> bonus = new System.Collections.Generic.List<BonusData>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealBonus(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // Nested records are read inline. Each BonusData must consume exactly its own bytes
            // for the next one to start at the right place.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new BonusData(fs);
                this.bonus.Add(v);
            }

        }
    }

}
}
