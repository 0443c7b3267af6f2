/*
 * A condition that reads a single timer id; its base constructor reads nothing.
 */
namespace cfg.ectype {
using cfg.ectype;

public sealed class ConditionTimer : ExeCondition {
    public const int TYPEID = 1309148374;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public ConditionTimer(DataStream fs) : base(fs) {
        id = fs.GetInt();
    }
}

}
