/*
 * One jade level: a level number and an icon, then a MinLevel and an Item requirement read by
 * nested constructors, then a float percent and an integer maxbonus.
 */
namespace cfg.equip
{
public sealed partial class Jade : CfgObject
{
    public const int TYPEID = -69483808;
    public override int GetTypeId() { return TYPEID; }

    public readonly int jadelvl;

    public readonly string icon;

    /// <summary>
    /// 主角等级
    /// </summary>
    public readonly cfg.cmd.condition.MinLevel requirelvl;

    /// <summary>
    /// 物品
    /// </summary>
    public readonly cfg.cmd.condition.Item requireitem;

    public readonly float percent;

    public readonly int maxbonus;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Jade(DataStream fs)
    {
        this.jadelvl = fs.GetInt();
        this.icon = fs.GetString();
        // The two condition objects are read back to back. Their byte layouts decide where percent
        // starts.
        this.requirelvl = new cfg.cmd.condition.MinLevel(fs);
        this.requireitem = new cfg.cmd.condition.Item(fs);
        this.percent = fs.GetFloat();
        this.maxbonus = fs.GetInt();
    }

}
}
