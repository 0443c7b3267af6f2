/*
 * One chapter award: an id, a required star count and a multi-part bonus that reads its own data.
 */
namespace cfg.ectype {
using cfg.cmd.action;
using cfg.ectype;

public sealed class ChapterAward : CfgObject {
    public const int TYPEID = 1007330044;
    public override int GetTypeId() { return TYPEID; }

    public readonly int awardid;
    public readonly int requirestar;
    public readonly cfg.cmd.action.MultiBonus award;

    public ChapterAward(DataStream fs) {
        awardid = fs.GetInt();
        requirestar = fs.GetInt();
        award = new cfg.cmd.action.MultiBonus(fs);
    }
}

}
