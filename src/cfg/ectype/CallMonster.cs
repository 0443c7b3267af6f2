/*
 * An Action that reads its base data first, then an id and a 2D position.
 */
namespace cfg.ectype {
using cfg.map;

public sealed class CallMonster : Action {
    public const int TYPEID = -2138020560;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly cfg.map.Vector2 position;

    public CallMonster(DataStream fs) : base(fs) {
        id = fs.GetInt();
        position = new cfg.map.Vector2(fs);
    }
}

}
