/*
 * Wraps a single string read from the stream, and is used as a nested part of larger records.
 */
namespace cfg.ectype {
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.ectype;
using cfg.map;

public sealed class Broadcast : CfgObject {
    public const int TYPEID = 94241621;
    public override int GetTypeId() { return TYPEID; }

    public readonly string broadcastdec;

    public Broadcast(DataStream fs) {
        broadcastdec = fs.GetString();
    }
}

}
