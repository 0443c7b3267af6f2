/*
 * An Action that reads its base data first, then a timer id and a time.
 */
namespace cfg.ectype {

public sealed class CirculateTimer : Action {
    public const int TYPEID = -868238931;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int time;

    public CirculateTimer(DataStream fs) : base(fs) {
        id = fs.GetInt();
        time = fs.GetInt();
    }
}

}
