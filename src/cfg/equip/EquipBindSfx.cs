/*
 * Maps one equip id to a count-prefixed list of integer effect ids, read in that order.
 */
namespace cfg.equip
{
/// <summary>
/// 装备绑定光效
/// </summary>
public sealed partial class EquipBindSfx : CfgObject
{
    public const int TYPEID = 166242208;
    public override int GetTypeId() { return TYPEID; }

    public readonly int equipid;

    public readonly System.Collections.Generic.List<int> sfxlist = new System.Collections.Generic.List<int>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public EquipBindSfx(DataStream fs)
    {
        this.equipid = fs.GetInt();
        {
            // A count of zero or less leaves sfxlist empty. Duplicate ids are kept as read.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                sfxlist.Add(v);
            }

        }
    }

}
}
