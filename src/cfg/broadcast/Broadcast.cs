/*
 * Reads a list of Notice records from a DataStream, where an int count comes before the records.
 */
using System.Collections.Generic;

namespace cfg.broadcast
{
public sealed class Broadcast : CfgObject
{
    public const int TYPEID = 1810297642;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.broadcast.Notice> notices = new List<cfg.broadcast.Notice>();
    /// <summary>
    /// The count is read first. With 3, three Notice constructors run one after another; 0 or a
    /// negative count leaves notices empty.
    /// </summary>
    public Broadcast(DataStream fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.notices.Add(new cfg.broadcast.Notice(fs)); } }
    }
}

}
