/*
 * Describes one dress record and reads it field by field. The order is: ids and display text, an
 * integer-keyed map of model names, and acquisition fields. These are followed by a MinVipLevel
 * condition and a YuanBao price built by nested readers, then sex, gain page, quality and a
 * property list. The nested condition objects consume their own bytes from the same stream. Every
 * later read depends on them reading exactly their own layout. DEFAULT_DRESSID and OPEN_LEVEL are
 * compile-time constants and are not part of the record.
 */
namespace cfg.equip
{
public sealed partial class Dress : CfgObject
{
    public const int TYPEID = 2135936079;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    /// <summary>
    /// 图标
    /// </summary>
    public readonly string icon;

    /// <summary>
    /// 展示顺序
    /// </summary>
    public readonly int displayorder;

    /// <summary>
    /// 显示类型
    /// </summary>
    public readonly int showmode;

    /// <summary>
    /// 模型路径
    /// </summary>
    public readonly System.Collections.Generic.Dictionary<int, string> modelname = new System.Collections.Generic.Dictionary<int, string>();

    /// <summary>
    /// 外观介绍
    /// </summary>
    public readonly string introduction;

    /// <summary>
    /// 获取方式
    /// </summary>
    public readonly int gainfunction;

    /// <summary>
    /// 快速购买标识
    /// </summary>
    public readonly bool quickbuy;

    /// <summary>
    /// 获取条件
    /// </summary>
    public readonly cfg.cmd.condition.MinVipLevel viplimit;

    /// <summary>
    /// 价格
    /// </summary>
    public readonly cfg.cmd.condition.YuanBao price;

    /// <summary>
    /// 性别
    /// </summary>
    public readonly int sex;

    /// <summary>
    /// 获取途径跳转页面
    /// </summary>
    public readonly string gainpage;

    /// <summary>
    /// 品质
    /// </summary>
    public readonly int quality;

    public readonly System.Collections.Generic.List<EquipPropertyData> propertylist = new System.Collections.Generic.List<EquipPropertyData>();

    public const int DEFAULT_DRESSID = 55000001;
    public const int OPEN_LEVEL = 10;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Dress(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.displayorder = fs.GetInt();
        this.showmode = fs.GetInt();
        {
            // Each entry is an int key followed by a string. Assigning through the indexer means a
            // repeated key overwrites instead of throwing. For example, keys 0, 1, 0 leave two
            // entries, with key 0 holding the third string.
            int n = fs.GetInt(); while(n-- > 0)
            {
                int _k = fs.GetInt(); var _v = fs.GetString(); this.modelname[_k] = _v;
            }

        }
        this.introduction = fs.GetString();
        this.gainfunction = fs.GetInt();
        this.quickbuy = fs.GetBool();
        // viplimit and price sit between quickbuy and sex. Swapping the two reads would misread
        // every field after them.
        this.viplimit = new cfg.cmd.condition.MinVipLevel(fs);
        this.price = new cfg.cmd.condition.YuanBao(fs);
        this.sex = fs.GetInt();
        this.gainpage = fs.GetString();
        this.quality = fs.GetInt();
        {
            // A count of zero or less leaves propertylist empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EquipPropertyData(fs);
                this.propertylist.Add(v);
            }

        }
    }

}
}
