/*
 * A condition whose constructor reads three ints in order (name, op, value) after the base reads
 * nothing.
 */
namespace cfg.ectype {
using cfg.ectype;

public sealed class CheckVariator : ExeCondition {
    public const int TYPEID = -1273591756;
    public override int GetTypeId() { return TYPEID; }

    public readonly int name;
    public readonly int op;
    public readonly int value;

    public CheckVariator(DataStream fs) : base(fs) {
        name = fs.GetInt();
        op = fs.GetInt();
        value = fs.GetInt();
    }
}

}
