/*
 * Reads an int count. For each entry it then reads a type name string, passes it to GetObject and
 * casts the result to Action, so an entry can be any Action subclass.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
public sealed class MultiAction : cfg.cmd.action.Action
{
    public const int TYPEID = -1372141835;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.action.Action> actions = new List<cfg.cmd.action.Action>();
    public MultiAction(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.actions.Add((cfg.cmd.action.Action)fs.GetObject(fs.GetString())); } }
    }
}

}
