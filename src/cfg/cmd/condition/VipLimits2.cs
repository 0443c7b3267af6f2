/*
 * Reads entertimes, an int list with a count before it, then costs, a list of Conditions, each
 * built from a type name string through GetObject.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class VipLimits2 : cfg.cmd.condition.Condition
{
    public const int TYPEID = 648048014;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<int> entertimes = new List<int>();
    public readonly List<cfg.cmd.condition.Condition> costs = new List<cfg.cmd.condition.Condition>();
    /// <summary>
    /// The two counts are independent, so the lists may differ in length.
    /// </summary>
    public VipLimits2(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.entertimes.Add(fs.GetInt()); } }
        { int n = fs.GetInt(); while(n-- > 0) { this.costs.Add((cfg.cmd.condition.Condition)fs.GetObject(fs.GetString())); } }
    }
}

}
