/*
 * An Action that reads its base data, then a character id and a buff id, in that order.
 */
namespace cfg.ectype {

public sealed class GetBuff : Action {
    public const int TYPEID = -1387829155;
    public override int GetTypeId() { return TYPEID; }

    public readonly int characterid;
    public readonly int buffid;

    public GetBuff(DataStream fs) : base(fs) {
        characterid = fs.GetInt();
        buffid = fs.GetInt();
    }
}

}
