/*
 * An Action that reads its base data first, then an id, a time and a 2D position.
 */
namespace cfg.ectype {
using cfg.map;

public sealed class CallMineral : Action {
    public const int TYPEID = 1984752704;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int time;
    public readonly cfg.map.Vector2 position;

    public CallMineral(DataStream fs) : base(fs) {
        id = fs.GetInt();
        time = fs.GetInt();
        position = new cfg.map.Vector2(fs);
    }
}

}
