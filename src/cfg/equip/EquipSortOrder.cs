/*
 * Carries only two constant strings. The constructor reads nothing, so this record takes no bytes
 * from the stream.
 */
namespace cfg.equip
{
public sealed partial class EquipSortOrder : CfgObject
{
    public const int TYPEID = 1759705832;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Both strings hold four comma-separated entries, so entry i of one lines up with entry i of
    /// the other.
    /// </summary>
    public const string EQUIP_SORT_ORDER = "profession,quality,level,type";
    public const string EQUIP_SORT_RULE = "desc,desc,desc,desc";

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipSortOrder(DataStream fs)
    {
    }

}
}
