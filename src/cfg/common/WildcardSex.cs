/*
 * Reads an int id, then two strings, male then female. Swapping the two reads would exchange their
 * contents.
 */
namespace cfg.common
{
public sealed class WildcardSex : CfgObject
{
    public const int TYPEID = 1477498451;
    public readonly int id;
    public readonly string male;
    public readonly string female;
    
    public override int GetTypeId() { return TYPEID; }

    public WildcardSex(DataStream fs)
    {
        this.id = fs.GetInt();
        this.male = fs.GetString();
        this.female = fs.GetString();
    }
}

}
