/*
 * Reads a purchasable buff entry: buff id, icon, target code and a count-prefixed list of int
 * prices.
 */
namespace cfg.ectype {
using System.Collections.Generic;
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.map;

public sealed class Buff : CfgObject {
    public const int TYPEID = 1772677439;
    public override int GetTypeId() { return TYPEID; }

    public readonly int buffid;
    public readonly string icon;
    public readonly int target;
    public readonly System.Collections.Generic.List<int> price = new System.Collections.Generic.List<int>();

    public Buff(DataStream fs) {
        buffid = fs.GetInt();
        icon = fs.GetString();
        target = fs.GetInt();
        // Reads one int count n, then n price ints in stream order. A count of zero or less leaves
        // price empty.
        for (int n = fs.GetInt(); n-- > 0;) {
            price.Add(fs.GetInt());
        }
    }
}

}
