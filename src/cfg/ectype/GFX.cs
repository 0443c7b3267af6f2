/*
 * An Action that reads its base data, then a single effect id.
 */
namespace cfg.ectype {

public sealed class GFX : Action {
    public const int TYPEID = -912644851;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public GFX(DataStream fs) : base(fs) {
        id = fs.GetInt();
    }
}

}
