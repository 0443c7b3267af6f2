/*
 * Reads an int count, then that many Currency records built directly, so no type name string comes
 * before each entry. A count of 0 or less gives an empty list.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
public sealed class Currencys : cfg.cmd.action.Bonus
{
    public const int TYPEID = 214530600;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.action.Currency> currencys = new List<cfg.cmd.action.Currency>();
    public Currencys(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.currencys.Add(new cfg.cmd.action.Currency(fs)); } }
    }
}

}
