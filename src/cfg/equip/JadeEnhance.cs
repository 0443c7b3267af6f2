/*
 * Jade enhancement settings read from one stream record. The constructor first reads the
 * count-prefixed JadeEnhanceData entries into both a list and a dictionary. It then reads the
 * search cost, the hole open levels, the item and YuanBao costs, two integers and finally the
 * getter texture names. This read order differs from the field declaration order, so changes must
 * follow the constructor, not the declarations.
 */
namespace cfg.equip
{
public sealed partial class JadeEnhance : CfgObject
{
    public const int TYPEID = -1804100690;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// 探宝
    /// </summary>
    public readonly cfg.cmd.condition.XuNiBi searchcost;

    /// <summary>
    /// 1级附魔消耗的物品
    /// </summary>
    public readonly cfg.cmd.condition.OneItem enhanceitemid;

    /// <summary>
    /// 嵌入消耗
    /// </summary>
    public readonly cfg.cmd.condition.YuanBao level4cost;

    public readonly int packlarge;

    public readonly int openlevel;

    /// <summary>
    /// Both enhancedata and enhancedata_enhancetypeid are filled by the constructor; the map is keyed by enhancetypeid.
    /// </summary>
    public readonly System.Collections.Generic.Dictionary<int, JadeEnhanceData> enhancedata_enhancetypeid = new System.Collections.Generic.Dictionary<int, JadeEnhanceData>();
    public readonly System.Collections.Generic.List<JadeEnhanceData> enhancedata = new System.Collections.Generic.List<JadeEnhanceData>();

    /// <summary>
    /// 玉镶嵌孔的开通等级
    /// </summary>
    public readonly System.Collections.Generic.List<int> holeopenlevel = new System.Collections.Generic.List<int>();

    /// <summary>
    /// 获取途径页面，对应gettertitlename表
    /// </summary>
    public readonly System.Collections.Generic.List<string> gettertexture = new System.Collections.Generic.List<string>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public JadeEnhance(DataStream fs)
    {
        {
            // Each entry goes into the list and the map in the same step, so the list keeps stream
            // order while the map allows lookup by type id. Dictionary.Add throws
            // ArgumentException on a repeated enhancetypeid, which aborts the whole constructor.
            // For example, ids 1, 2, 1 fail on the third entry.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var __v = new JadeEnhanceData(fs); enhancedata.Add(__v); enhancedata_enhancetypeid.Add(__v.enhancetypeid, __v);
            }
        }
        // searchcost is read right after the enhance data, even though it is declared before it.
        this.searchcost = new cfg.cmd.condition.XuNiBi(fs);
        {
            // A count of zero or less leaves holeopenlevel empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                holeopenlevel.Add(v);
            }

        }
        this.enhanceitemid = new cfg.cmd.condition.OneItem(fs);
        this.level4cost = new cfg.cmd.condition.YuanBao(fs);
        this.packlarge = fs.GetInt();
        this.openlevel = fs.GetInt();
        {
            // This is the last list in the record. A count of zero or less leaves it empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetString();
                gettertexture.Add(v);
            }

        }
    }

}
}
