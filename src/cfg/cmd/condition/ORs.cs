/*
 * Reads an int count and then that many Conditions, each from a type name string through
 * GetObject. Its parsing matches MultiCondition; only the type differs.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class ORs : cfg.cmd.condition.Condition
{
    public const int TYPEID = 2038424287;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.Condition> conditions = new List<cfg.cmd.condition.Condition>();
    public ORs(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.conditions.Add((cfg.cmd.condition.Condition)fs.GetObject(fs.GetString())); } }
    }
}

}
