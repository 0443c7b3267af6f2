/*
 * Fragment item record, read as a flat sequence of scalars with two nested readers,
 * ProfessionLimit and BindType, in the middle. The last two values link the fragment to an equip
 * id and give a required count. Reads follow declaration order, but only the order of the reads
 * has to match the stream.
 */
namespace cfg.equip
{
public sealed partial class Fragment : CfgObject
{
    public const int TYPEID = 796215608;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    public readonly string icon;

    /// <summary>
    /// 等级
    /// </summary>
    public readonly int level;

    public readonly int quality;

    public readonly int prize;

    /// <summary>
    /// 职业限制
    /// </summary>
    public readonly cfg.cmd.condition.ProfessionLimit professionlimit;

    public readonly cfg.cmd.action.BindType bindtype;

    public readonly string introduction;

    /// <summary>
    /// 最大可叠加数量
    /// </summary>
    public readonly int maxpile;

    /// <summary>
    /// 物品是否可以出售
    /// </summary>
    public readonly bool cansell;

    /// <summary>
    /// 对应装备的ID
    /// </summary>
    public readonly int equipID;

    /// <summary>
    /// 需要的碎片数量
    /// </summary>
    public readonly int number;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Fragment(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.level = fs.GetInt();
        this.quality = fs.GetInt();
        this.prize = fs.GetInt();
        // ProfessionLimit consumes its own bytes before BindType does. Both sit between prize and
        // introduction.
        this.professionlimit = new cfg.cmd.condition.ProfessionLimit(fs);
        this.bindtype = new cfg.cmd.action.BindType(fs);
        this.introduction = fs.GetString();
        this.maxpile = fs.GetInt();
        this.cansell = fs.GetBool();
        // equipID and number are plain integers. Nothing here checks that the equip id exists or
        // that the count is positive.
        this.equipID = fs.GetInt();
        this.number = fs.GetInt();
    }

}
}
