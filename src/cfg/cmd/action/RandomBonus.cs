/*
 * Reads an int count, then that many BonusRandomInfo records built directly. Each record pairs a
 * Bonus chosen by type name with a float droprate.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
public sealed class RandomBonus : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1307647166;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.action.BonusRandomInfo> bonuss = new List<cfg.cmd.action.BonusRandomInfo>();
    public RandomBonus(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.bonuss.Add(new cfg.cmd.action.BonusRandomInfo(fs)); } }
    }
}

}
