/*
 * One enhancement type: an id and a name, a Currency condition read by its own constructor, a min
 * and max bonus, a float critical rate and an integer critical value.
 */
namespace cfg.equip
{
public sealed partial class JadeEnhanceData : CfgObject
{
    public const int TYPEID = 317094008;
    public override int GetTypeId() { return TYPEID; }

    public readonly int enhancetypeid;

    public readonly string enhancetypename;

    public readonly cfg.cmd.condition.Currency currency;

    public readonly int minbonus;

    public readonly int maxbonus;

    public readonly float criticalrate;

    public readonly int criticalvalue;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public JadeEnhanceData(DataStream fs)
    {
        // JadeEnhance keys its dictionary by this value, so it must be unique among the entries of
        // one JadeEnhance record.
        this.enhancetypeid = fs.GetInt();
        this.enhancetypename = fs.GetString();
        this.currency = new cfg.cmd.condition.Currency(fs);
        this.minbonus = fs.GetInt();
        this.maxbonus = fs.GetInt();
        this.criticalrate = fs.GetFloat();
        this.criticalvalue = fs.GetInt();
    }

}
}
