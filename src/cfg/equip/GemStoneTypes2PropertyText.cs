/*
 * Links a pair of gemstone types, under an id, to a count-prefixed list of allowed property text
 * strings.
 */
namespace cfg.equip
{
public sealed partial class GemStoneTypes2PropertyText : CfgObject
{
    public const int TYPEID = -1012960263;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly int gemstonetype1;

    public readonly int gemstonetype2;

    public readonly System.Collections.Generic.List<string> allowedproptexts = new System.Collections.Generic.List<string>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public GemStoneTypes2PropertyText(DataStream fs)
    {
        this.id = fs.GetInt();
        this.gemstonetype1 = fs.GetInt();
        this.gemstonetype2 = fs.GetInt();
        {
            // Strings are appended in stream order and duplicates are kept. A count of zero or
            // less leaves allowedproptexts empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetString();
                allowedproptexts.Add(v);
            }

        }
    }

}
}
