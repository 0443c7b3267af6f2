/*
 * An Action that reads its base data, then an id and an open flag, in that order.
 */
namespace cfg.ectype {
using cfg.ectype;

public sealed class ControllerOperation : Action {
    public const int TYPEID = -1756769601;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly bool isopen;

    public ControllerOperation(DataStream fs) : base(fs) {
        id = fs.GetInt();
        isopen = fs.GetBool();
    }
}

}
