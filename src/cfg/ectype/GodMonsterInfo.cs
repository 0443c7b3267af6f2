/*
 * One god monster placement: an id, a 2D position and a float facing angle.
 */
namespace cfg.ectype {
using cfg.map;

public sealed class GodMonsterInfo : CfgObject {
    public const int TYPEID = 1906849656;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly cfg.map.Vector2 position;
    public readonly float orientangle;

    public GodMonsterInfo(DataStream fs) {
        id = fs.GetInt();
        position = new cfg.map.Vector2(fs);
        orientangle = fs.GetFloat();
    }
}

}
