/*
 * Reads an int count. For each entry it reads a type name string whose GetObject result is cast to
 * Bonus. A count of 0 leaves bonuss empty.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
public sealed class MultiBonus : cfg.cmd.action.Bonus
{
    public const int TYPEID = 372654976;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.action.Bonus> bonuss = new List<cfg.cmd.action.Bonus>();
    public MultiBonus(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.bonuss.Add((cfg.cmd.action.Bonus)fs.GetObject(fs.GetString())); } }
    }
}

}
