/*
 * Abstract base for equipment records. Each subclass constructor chains through base(fs), so these
 * ten fields are read first, in declared order, before any subclass field. They include the nested
 * BindType and LingJing readers. The constants below are fixed limits and ids that never come from
 * the stream.
 */
namespace cfg.equip
{
/// <summary>
/// 装备表
/// </summary>
public abstract partial class Equip : CfgObject
{
    public readonly int id;

    /// <summary>
    /// 装备名字
    /// </summary>
    public readonly string name;

    public readonly string icon;

    /// <summary>
    /// 装备等级，1翻倍
    /// </summary>
    public readonly int level;

    /// <summary>
    /// 装备类型
    /// </summary>
    public readonly int type;

    /// <summary>
    /// 品质，对应talk.fashion，显示为蓝色
    /// </summary>
    public readonly int quality;

    /// <summary>
    /// 物品商店价格
    /// </summary>
    public readonly int prize;

    /// <summary>
    /// 绑定类型
    /// </summary>
    public readonly cfg.cmd.action.BindType bindtype;

    public readonly string introduction;

    /// <summary>
    /// 炼化为灵晶
    /// </summary>
    public readonly cfg.cmd.action.LingJing break2lingjing;

    /// <summary>
    /// MAX_ANNEAL_LEVEL of 20 matches the twenty entries of EquipAnneal.FAIL_REDUCE_NUMBER, indexed
    /// 0 to 19.
    /// </summary>
    public const int MAX_APPEND_LEVEL = 90;
    public const int MAX_ANNEAL_LEVEL = 20;
    public const int UPGRADE_COST_ITEM = 10400007;
    public const int DISASSEMBLY_CURRENCY = 10200004;
    public const int ABANDON_CURRENCY = 10200002;
    public const int ABANDON_COST = 10;
    /// <summary>
    /// Starting at 60 and stepping by 15 reaches MAX_UPGRADE_LEVEL exactly after four steps: 60,
    /// 75, 90, 105, 120.
    /// </summary>
    public const int MIN_UPGRADE_LEVEL = 60;
    public const int UPGRADE_DELTA_LEVEL = 15;
    public const int MAX_UPGRADE_LEVEL = 120;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Equip(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.level = fs.GetInt();
        this.type = fs.GetInt();
        this.quality = fs.GetInt();
        this.prize = fs.GetInt();
        // BindType reads its own part of the stream between prize and introduction. LingJing is
        // the last read of this base layer.
        this.bindtype = new cfg.cmd.action.BindType(fs);
        this.introduction = fs.GetString();
        this.break2lingjing = new cfg.cmd.action.LingJing(fs);
    }

}
}
