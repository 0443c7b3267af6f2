/*
 * Reads an int count and then that many raw ints into items. Nothing else is stored for each
 * entry.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
/**
* 这里的List只支持一个选项,物品ID
*/
public sealed class OneItems : cfg.cmd.action.Bonus
{
    public const int TYPEID = -2050071404;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<int> items = new List<int>();
    public OneItems(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.items.Add(fs.GetInt()); } }
    }
}

}
