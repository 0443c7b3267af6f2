/*
 * Record holding two skill ids, a carrer value and a count-prefixed list of integer weights, read
 * in that order.
 */
namespace cfg.equip
{
public sealed partial class AmuletSkillLvl : CfgObject
{
    public const int TYPEID = -1550055733;
    public override int GetTypeId() { return TYPEID; }

    public readonly int skillid;

    public readonly int skillid2;

    public readonly int carrer;

    public readonly System.Collections.Generic.List<int> weightlist = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AmuletSkillLvl(DataStream fs)
    {
        this.skillid = fs.GetInt();
        this.skillid2 = fs.GetInt();
        this.carrer = fs.GetInt();
        {
            // A count of zero or less leaves weightlist empty. Duplicate weights are kept as read.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                weightlist.Add(v);
            }

        }
    }

}
}
