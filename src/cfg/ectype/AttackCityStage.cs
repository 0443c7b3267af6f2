namespace cfg.ectype {
// 攻城战阶段
public sealed class AttackCityStage {
    // 缺省值
    public const int NULL = -1; // null

    // 关闭 (报名关闭)
    public const int CLOSED = 0; // closed

    // 报名中 (报名阶段)
    public const int SIGNUP = 1; // signup

    // 战斗开始
    public const int OPEN = 2; // open
}

}
