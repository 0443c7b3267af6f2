/*
 * Action subclass that reads four things after the base fields: a content string, a count-prefixed
 * list of integer guide parameters, the bpathfinding flag, and a cfg.map.Vector2 target position
 * built from the same stream.
 */
namespace cfg.ectype
{
public sealed partial class AlterGuide : Action
{
    public const int TYPEID = 832528498;
    public override int GetTypeId() { return TYPEID; }

    public readonly string content;

    public readonly System.Collections.Generic.List<int> guideparams = new System.Collections.Generic.List<int>();

    public readonly bool bpathfinding;

    /// <summary>
    /// seekPath为true，地点
    /// </summary>
    public readonly cfg.map.Vector2 targetposition;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AlterGuide(DataStream fs)
        : base(fs)
    {
        this.content = fs.GetString();
        {
            // The list is length-prefixed. A count of zero or less leaves guideparams empty and
            // reads nothing more for it.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetInt();
                guideparams.Add(v);
            }

        }
        this.bpathfinding = fs.GetBool();
        // The position is read every time, even when bpathfinding is false, so the stream must
        // always carry a position here.
        this.targetposition = new cfg.map.Vector2(fs);
    }

}
}
