/*
 * An Action that reads its base data, then the id before the open flag, the reverse of Enter.
 */
namespace cfg.ectype {

public sealed class Exit : Action {
    public const int TYPEID = 1772769802;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly bool isopen;

    public Exit(DataStream fs) : base(fs) {
        id = fs.GetInt();
        isopen = fs.GetBool();
    }
}

}
