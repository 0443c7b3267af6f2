/*
 * Jewelry definition read as nine consecutive values: id, name, icon, introduction, quality,
 * property type, two floats for base value and mature rate, and an integer experience value.
 */
namespace cfg.equip
{
public sealed partial class Jewelry : CfgObject
{
    public const int TYPEID = 314283490;
    public override int GetTypeId() { return TYPEID; }

    public readonly int jewelryid;

    public readonly string jewelryname;

    public readonly string icon;

    public readonly string introduce;

    public readonly int quality;

    public readonly int propertytype;

    public readonly float basicvalue;

    /// <summary>
    /// 成熟比率
    /// </summary>
    public readonly float maturerate;

    public readonly int quatilyexp;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Jewelry(DataStream fs)
    {
        this.jewelryid = fs.GetInt();
        this.jewelryname = fs.GetString();
        this.icon = fs.GetString();
        this.introduce = fs.GetString();
        this.quality = fs.GetInt();
        this.propertytype = fs.GetInt();
        // Both floats are read with GetFloat, and no range is checked here.
        this.basicvalue = fs.GetFloat();
        this.maturerate = fs.GetFloat();
        this.quatilyexp = fs.GetInt();
    }

}
}
