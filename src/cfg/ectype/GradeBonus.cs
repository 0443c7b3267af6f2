/*
 * Pairs an int grade with a multi-part bonus that reads its own data after the grade.
 */
namespace cfg.ectype {
using cfg.cmd.action;

public sealed class GradeBonus : CfgObject {
    public const int TYPEID = 1675490932;
    public override int GetTypeId() { return TYPEID; }

    public readonly int grade;
    public readonly cfg.cmd.action.MultiBonus bonus;

    public GradeBonus(DataStream fs) {
        grade = fs.GetInt();
        this.bonus = new cfg.cmd.action.MultiBonus(fs);
    }
}

}
