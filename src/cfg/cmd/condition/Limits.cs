/*
 * Reads an int count, then that many Limit records directly, two ints each. With a count of 3 it
 * consumes six ints after the count.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class Limits : cfg.cmd.condition.Condition
{
    public const int TYPEID = 90615273;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.Limit> limits = new List<cfg.cmd.condition.Limit>();
    public Limits(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.limits.Add(new cfg.cmd.condition.Limit(fs)); } }
    }
}

}
