/*
 * Reads only an int count and then that many ints into entertimes. A count of 0 or less leaves the
 * list empty.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class VipLimitsLite : cfg.cmd.condition.Condition
{
    public const int TYPEID = 121268722;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<int> entertimes = new List<int>();
    public VipLimitsLite(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.entertimes.Add(fs.GetInt()); } }
    }
}

}
