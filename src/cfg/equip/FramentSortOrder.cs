/*
 * Holds two constant sort strings and reads nothing from the stream. Its fourth sort key,
 * eitemtype, differs from the type key in EquipSortOrder.
 */
namespace cfg.equip
{
public sealed partial class FramentSortOrder : CfgObject
{
    public const int TYPEID = 1932772485;
    public override int GetTypeId() { return TYPEID; }

    public const string ITEM_SORT_ORDER = "profession,quality,level,eitemtype";
    public const string ITEM_SORT_RULE = "desc,desc,desc,desc";

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public FramentSortOrder(DataStream fs)
    {
    }

}
}
