/*
 * Reads an int count, then that many condition.Item records of two ints each. A count of 0 or less
 * leaves items empty.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class Items : cfg.cmd.condition.Condition
{
    public const int TYPEID = 416114639;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.Item> items = new List<cfg.cmd.condition.Item>();
    public Items(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.items.Add(new cfg.cmd.condition.Item(fs)); } }
    }
}

}
