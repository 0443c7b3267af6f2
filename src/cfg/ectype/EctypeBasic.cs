/*
 * Reads the shared base settings of a dungeon: ids, scene and name texts, region and landscape
 * ids, revive settings, duration, PK and fly flags, start position and rotation, audio, sight
 * radius and two fight flags, in stream order.
 */
namespace cfg.ectype {

public sealed class EctypeBasic : CfgObject {
    public const int TYPEID = -1552624694;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// These two audio ids are compile-time constants, the same for every dungeon, and are not read
    /// from the stream.
    /// </summary>
    public const int successaudioid = 224;
    public const int failedaudioid = 225;
    public readonly int id;
    public readonly int type;
    public readonly string scenename;
    public readonly string ectypename;
    public readonly int regionsetid;
    public readonly int landscapeid;
    public readonly cfg.ectype.ReviveInfo reviveinfo;
    public readonly int totaltime;
    public readonly bool canpk;
    public readonly bool canfly;
    public readonly cfg.map.Vector2 startposition;
    public readonly float startrotation;
    public readonly int endofftime;
    public readonly int audioid;
    public readonly int sightradius;
    public readonly bool enterfight;
    public readonly bool rebornfight;

    public EctypeBasic(DataStream fs) {
        id = fs.GetInt();
        type = fs.GetInt();
        scenename = fs.GetString();
        ectypename = fs.GetString();
        regionsetid = fs.GetInt();
        landscapeid = fs.GetInt();
        // ReviveInfo reads its own fields here, between the landscape id and the total time.
        reviveinfo = new cfg.ectype.ReviveInfo(fs);
        totaltime = fs.GetInt();
        canpk = fs.GetBool();
        canfly = fs.GetBool();
        // The Vector2 start position is followed by a separate float rotation read.
        startposition = new cfg.map.Vector2(fs);
        startrotation = fs.GetFloat();
        endofftime = fs.GetInt();
        audioid = fs.GetInt();
        sightradius = fs.GetInt();
        enterfight = fs.GetBool();
        rebornfight = fs.GetBool();
    }
}

}
