/*
 * An Action that reads its base data, then a single float time.
 */
namespace cfg.ectype {

public sealed class Delay : Action {
    public const int TYPEID = -880198121;
    public override int GetTypeId() { return TYPEID; }

    public readonly float time;

    public Delay(DataStream fs) : base(fs) {
        time = fs.GetFloat();
    }
}

}
