/*
 * One bonus tier: a bonuslevel followed by a count-prefixed list of EquipPropertyData, each of
 * which reads a property type int and a float value.
 */
namespace cfg.equip
{
public sealed partial class BonusData : CfgObject
{
    public const int TYPEID = -27733375;
    public override int GetTypeId() { return TYPEID; }

    public readonly int bonuslevel;

    public readonly System.Collections.Generic.List<EquipPropertyData> bonusvalue = new System.Collections.Generic.List<EquipPropertyData>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public BonusData(DataStream fs)
    {
        this.bonuslevel = fs.GetInt();
        {
            // A count of zero or less yields a tier with no property values.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EquipPropertyData(fs);
                this.bonusvalue.Add(v);
            }

        }
    }

}
}
