/*
 * Groups three Broadcast texts for the open, ongoing and end moments, each read through its own
 * constructor.
 */
namespace cfg.ectype {
using cfg.cmd.action;
using cfg.cmd.condition;
using cfg.ectype;
using cfg.map;

public sealed class BroadcastInfo : CfgObject {
    public const int TYPEID = 901065123;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.ectype.Broadcast openbroadcast;
    public readonly cfg.ectype.Broadcast ongoingbroadcast;
    public readonly int ongoingterminal;
    public readonly cfg.ectype.Broadcast endbroadcast;

    public BroadcastInfo(DataStream fs) {
        openbroadcast = new cfg.ectype.Broadcast(fs);
        ongoingbroadcast = new cfg.ectype.Broadcast(fs);
        // This int sits between the ongoing and end broadcasts in the stream. Moving this read
        // shifts every field after it.
        ongoingterminal = fs.GetInt();
        endbroadcast = new cfg.ectype.Broadcast(fs);
    }
}

}
