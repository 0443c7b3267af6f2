/*
 * Trade house settings are compile-time constants and the constructor reads nothing, so building a
 * Const takes no bytes from the stream. C# copies const values into calling code, so callers in
 * other assemblies need rebuilding after a change. DEFAULT_SORT_TYPE 0 and DEFAULT_SORT_ORDER 1
 * equal OrderByType.LEVEL and SortOrder.DESC.
 */
namespace cfg.exchange {

/** 拍卖行服务器配置参数
*/
public sealed class Const : CfgObject 
{
    public const int TYPEID = -1312121214;
    public override int GetTypeId() { return TYPEID; }

    /** 每页显示物品数量
    */
    public const int MAX_EXCHANGE_ITEM_NUM = 50;
    /** 保存押镖记录条数
    */
    public const int MAX_EXCHANGE_SAVE_LOG_NUM = 200;
    /** 显示押镖记录条数
    */
    public const int MAX_EXCHANGE_SHOW_LOG_NUM = 50;
    /** 花费货币类型
    */
    public const int BUY_COST_CURRENTCY_TYPE = 10200002;
    /** 每页物品数
    */
    public const int NUM_OF_PAGE = 20;
    /** 默认排序类型
    */
    public const int DEFAULT_SORT_TYPE = 0;
    /** 默认排序方式
    */
    public const int DEFAULT_SORT_ORDER = 1;
    /** 开放等级
    */
    public const int OPEN_LEVEL = 0;
    /** 取出物品收取玉蝶
    */
    public const float EXCHANGE_TAX = 0.05f;
    /** 拍卖行下架时间
    */
    public const int EXCHANGE_UNSHELVE_TIME = 172800;
    /** 物品下架退回邮件id
    */
    public const int UNSHELVE_MAILID = 17;

    public Const(DataStream fs)
    {
    }

}

}
