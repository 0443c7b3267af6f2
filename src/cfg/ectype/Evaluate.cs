/*
 * Reads a dungeon rating entry: id, name, a condition id and an effect string.
 */
namespace cfg.ectype {
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.ectype;
using cfg.map;

public sealed class Evaluate : CfgObject {
    public const int TYPEID = -1861161083;
    public override int GetTypeId() { return TYPEID; }

    public readonly int evaluateid;
    public readonly string evaluatename;
    public readonly int conditionid;
    public readonly string effectid;

    public Evaluate(DataStream fs) {
        evaluateid = fs.GetInt();
        evaluatename = fs.GetString();
        conditionid = fs.GetInt();
        effectid = fs.GetString();
    }
}

}
