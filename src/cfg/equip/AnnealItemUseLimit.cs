/*
 * Record with an id, a name and a count-prefixed list of boolean flags.
 */
namespace cfg.equip
{
public sealed partial class AnnealItemUseLimit : CfgObject
{
    public const int TYPEID = -672153858;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly string name;

    /// <summary>
    /// 等级限制1-6(0-12)
    /// </summary>
    public readonly System.Collections.Generic.List<bool> uselimit = new System.Collections.Generic.List<bool>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AnnealItemUseLimit(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {
            // Each element is read with GetBool. The list length comes only from the leading
            // count, and the constructor does not compare it against the range in the field
            // comment.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetBool();
                uselimit.Add(v);
            }

        }
    }

}
}
