/*
 * An Action read as base data, then an id, a time and a 3D position, unlike the 2D calls above.
 */
namespace cfg.ectype {
using cfg.map;

public sealed class CallSpecialEffect : Action {
    public const int TYPEID = -219218816;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int time;
    public readonly cfg.map.Vector3 position;

    public CallSpecialEffect(DataStream fs) : base(fs) {
        id = fs.GetInt();
        time = fs.GetInt();
        position = new cfg.map.Vector3(fs);
    }
}

}
