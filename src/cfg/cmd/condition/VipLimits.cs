/*
 * Reads an int currencytype, then two separate int lists, entertimes and amout, each with its own
 * count before it.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class VipLimits : cfg.cmd.condition.Condition
{
    public const int TYPEID = -1087473884;
    public readonly int currencytype;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<int> entertimes = new List<int>();
    public readonly List<int> amout = new List<int>();
    public VipLimits(DataStream fs) : base(fs)
    {
        // Because each list has its own count, the two lists may differ in length. Nothing here
        // checks that they match.
        this.currencytype = fs.GetInt();
        { int n = fs.GetInt(); while(n-- > 0) { this.entertimes.Add(fs.GetInt()); } }
        { int n = fs.GetInt(); while(n-- > 0) { this.amout.Add(fs.GetInt()); } }
    }
}

}
