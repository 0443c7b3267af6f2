/*
 * Builds one arena dungeon record by reading its ids, two spawn positions and a countdown from a
 * DataStream, in the exact order they sit in the stream.
 */
namespace cfg.ectype {
using cfg.map;

public sealed class ArenaEctype : CfgObject {
    public const int TYPEID = 725708883;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int mainregionid;
    public readonly int airwallregionid;
    public readonly cfg.map.Vector2 playerbornposition;
    public readonly cfg.map.Vector2 aibornposition;
    public readonly int countdown;

    public ArenaEctype(DataStream fs) {
        id = fs.GetInt();
        mainregionid = fs.GetInt();
        airwallregionid = fs.GetInt();
        // Each Vector2 reads its own values from the stream, so both must stay between the int
        // reads around them.
        playerbornposition = new cfg.map.Vector2(fs);
        aibornposition = new cfg.map.Vector2(fs);
        countdown = fs.GetInt();
    }
}

}
