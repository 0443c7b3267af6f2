/*
 * An Action that reads its base data, then an open flag before the id, the reverse of Exit.
 */
namespace cfg.ectype {

public sealed class Enter : Action {
    public const int TYPEID = -878998676;
    public override int GetTypeId() { return TYPEID; }

    public readonly bool isopen;
    public readonly int id;

    public Enter(DataStream fs) : base(fs) {
        isopen = fs.GetBool();
        id = fs.GetInt();
    }
}

}
