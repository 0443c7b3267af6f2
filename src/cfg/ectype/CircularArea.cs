/*
 * An Area subtype that reads its base data first, then a 2D center and a float radius.
 */
namespace cfg.ectype {

public sealed class CircularArea : Area {
    public const int TYPEID = 1109053624;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.map.Vector2 position;
    public readonly float radius;

    public CircularArea(DataStream fs) : base(fs) {
        position = new cfg.map.Vector2(fs);
        radius = fs.GetFloat();
    }
}

}
