/*
 * Reads an int count and then that many Item records directly, with no type name strings. For
 * example, a count of 2 reads four more ints.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
public sealed class Items : cfg.cmd.action.Bonus
{
    public const int TYPEID = -954789274;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.action.Item> items = new List<cfg.cmd.action.Item>();
    public Items(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.items.Add(new cfg.cmd.action.Item(fs)); } }
    }
}

}
