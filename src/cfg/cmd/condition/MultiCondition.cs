/*
 * Reads an int count. For each entry it reads a type name string whose GetObject result is cast to
 * Condition, so entries may themselves be composite conditions.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class MultiCondition : cfg.cmd.condition.Condition
{
    public const int TYPEID = 151824563;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.Condition> conditions = new List<cfg.cmd.condition.Condition>();
    public MultiCondition(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.conditions.Add((cfg.cmd.condition.Condition)fs.GetObject(fs.GetString())); } }
    }
}

}
