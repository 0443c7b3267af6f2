/*
 * Reads an int count and then that many LevelNum records built directly, each taking two ints,
 * level then num. A count of 0 or less gives an empty list.
 */
using System.Collections.Generic;

namespace cfg.cmd.condition
{
public sealed class LevelLimit : cfg.cmd.condition.Condition
{
    public const int TYPEID = -406813720;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<cfg.cmd.condition.LevelNum> levels = new List<cfg.cmd.condition.LevelNum>();
    public LevelLimit(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.levels.Add(new cfg.cmd.condition.LevelNum(fs)); } }
    }
}

}
