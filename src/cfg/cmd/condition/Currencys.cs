/*
 * Reads an int count, then that many condition.Currency records directly. With a count of 2 it
 * consumes four ints after the count.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class Currencys : cfg.cmd.condition.Condition
{
    public const int TYPEID = 1192555281;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.Currency> currencys = new List<cfg.cmd.condition.Currency>();
    public Currencys(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.currencys.Add(new cfg.cmd.condition.Currency(fs)); } }
    }
}

}
