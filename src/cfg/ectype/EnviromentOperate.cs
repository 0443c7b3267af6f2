/*
 * An Action that reads three ints in order, name, op and value, after its base data.
 */
namespace cfg.ectype {

public sealed class EnviromentOperate : Action {
    public const int TYPEID = 903339745;
    public override int GetTypeId() { return TYPEID; }

    public readonly int name;
    public readonly int op;
    public readonly int value;

    public EnviromentOperate(DataStream fs) : base(fs) {
        name = fs.GetInt();
        op = fs.GetInt();
        value = fs.GetInt();
    }
}

}
