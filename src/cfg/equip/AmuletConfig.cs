/*
 * Holds amulet tuning values read from one stream record: a lock cost item list, level and quality
 * integer lists, icon names, a VIP-tiered wash cost and a lock item id. The constructor does not
 * read in field declaration order. It reads the four count-prefixed lists first, then washcost,
 * then lockitemid. Any change must keep the read sequence matched to the stream layout, not to the
 * declarations.
 */
namespace cfg.equip
{
public sealed partial class AmuletConfig : CfgObject
{
    public const int TYPEID = -236848004;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// 摇一次金额
    /// </summary>
    public readonly cfg.cmd.condition.VipLimits2 washcost;

    /// <summary>
    /// 摇符锁定行物金额
    /// </summary>
    public readonly System.Collections.Generic.List<cfg.cmd.condition.Item> lockcost = new System.Collections.Generic.List<cfg.cmd.condition.Item>();

    /// <summary>
    /// 从0开始
    /// </summary>
    public readonly int lockitemid;

    /// <summary>
    /// 这是相关数据随着等级的开放
    /// </summary>
    public readonly System.Collections.Generic.List<int> expandlevel = new System.Collections.Generic.List<int>();

    /// <summary>
    /// 金魂摇符、玉盘摇出来的符印等级
    /// </summary>
    public readonly System.Collections.Generic.List<int> qualityjudge = new System.Collections.Generic.List<int>();

    public readonly System.Collections.Generic.List<string> icon = new System.Collections.Generic.List<string>();

    /// <summary>
    /// Six per page times three pages gives 6 × 3 = 18 slots in total.
    /// </summary>
    public const int AMULET_PROP_COUNT_PER_PAGE = 6;
    public const int AMULET_PAGE_COUNT = 3;
    public const int AMULET_DAY_WASH_COUNT_CMD_ID = 0;
    /// <summary>
    /// The lock-state pair and the open-state pair both use the values 0 and 1. A value alone does
    /// not tell which pair it belongs to, so compare it only against constants of the same pair.
    /// </summary>
    public const int STATE_UNLOCK = 0;
    public const int STATE_LOCK = 1;
    public const int STATE_UN_OPEN = 0;
    public const int STATE_OPEN = 1;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AmuletConfig(DataStream fs)
    {
        {
            // Each of the four lists is length-prefixed. A count of zero or less yields an empty
            // list and consumes only the count.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new cfg.cmd.condition.Item(fs);
                lockcost.Add(v);
            }

        }
        {
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                expandlevel.Add(v);
            }

        }
        {
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                qualityjudge.Add(v);
            }

        }
        {
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetString();
                icon.Add(v);
            }

        }
        // This is read after all four lists even though it is declared first. Moving the call
        // would shift every later read.
        this.washcost = new cfg.cmd.condition.VipLimits2(fs);
        this.lockitemid = fs.GetInt();
    }

}
}
