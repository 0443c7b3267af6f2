/*
 * One jewelry level step: level, required experience and a float base value, read as int, int,
 * float.
 */
namespace cfg.equip
{
public sealed partial class JewelryLvlUp : CfgObject
{
    public const int TYPEID = 843515291;
    public override int GetTypeId() { return TYPEID; }

    public readonly int jewelrylvl;

    public readonly int requireexp;

    public readonly float basicvalue;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public JewelryLvlUp(DataStream fs)
    {
        this.jewelrylvl = fs.GetInt();
        this.requireexp = fs.GetInt();
        this.basicvalue = fs.GetFloat();
    }

}
}
