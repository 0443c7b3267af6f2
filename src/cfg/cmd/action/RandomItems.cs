/*
 * Reads an int count and then that many ints into items. A count of 0 or less leaves the list
 * empty.
 */
using System.Collections.Generic;

namespace cfg.cmd.action
{
/**
* 这里的List只支持一个选项,物品ID
*/
public sealed class RandomItems : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1301042461;
    
    public override int GetTypeId() { return TYPEID; }

    public readonly List<int> items = new List<int>();
    public RandomItems(DataStream fs) : base(fs)
    {
        { int n = fs.GetInt(); while(n-- > 0) { this.items.Add(fs.GetInt()); } }
    }
}

}
