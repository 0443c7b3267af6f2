/*
 * A condition that reads a single id; its base constructor reads nothing.
 */
namespace cfg.ectype {
using cfg.ectype;

public sealed class Controller : ExeCondition {
    public const int TYPEID = -2090493048;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public Controller(DataStream fs) : base(fs) {
        id = fs.GetInt();
    }
}

}
