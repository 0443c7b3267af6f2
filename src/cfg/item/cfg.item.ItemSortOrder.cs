/*
 * Item sort keys and directions pair up by position: level desc, quality desc, number asc. The
 * constructor reads nothing from the stream.
 */
namespace cfg.item {

/** 物品排序规则
*/
public sealed class ItemSortOrder : CfgObject 
{
    public const int TYPEID = -331729780;
    public override int GetTypeId() { return TYPEID; }

    public const string ITEM_SORT_ORDER = "level,quality,number";
    public const string ITEM_SORT_RULE = "desc,desc,asc";

    public ItemSortOrder(DataStream fs)
    {
    }

}

}
