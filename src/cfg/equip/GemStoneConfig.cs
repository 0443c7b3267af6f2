/*
 * Slot record: a slot id and type, a MinLevel condition read from the stream, then two gemstone
 * type ids.
 */
namespace cfg.equip
{
public sealed partial class GemStoneConfig : CfgObject
{
    public const int TYPEID = -1804000736;
    public override int GetTypeId() { return TYPEID; }

    public readonly int slotid;

    public readonly int slottype;

    /// <summary>
    /// 开放等级
    /// </summary>
    public readonly cfg.cmd.condition.MinLevel openlevel;

    /// <summary>
    /// 对应的宝石种类1
    /// </summary>
    public readonly int gemstonetype1;

    /// <summary>
    /// 对应的宝石种类2
    /// </summary>
    public readonly int gemstonetype2;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public GemStoneConfig(DataStream fs)
    {
        this.slotid = fs.GetInt();
        this.slottype = fs.GetInt();
        // MinLevel reads its own bytes between slottype and gemstonetype1. Any change to its
        // layout shifts both gemstone type reads.
        this.openlevel = new cfg.cmd.condition.MinLevel(fs);
        this.gemstonetype1 = fs.GetInt();
        this.gemstonetype2 = fs.GetInt();
    }

}
}
