namespace cfg.ectype {
// 攻城战玩家状态
public sealed class AttackCityPlayerState {
    // 缺省值
    public const int NULL = -1; // null

    // 未报名
    public const int NOT_SIGNUP = 0;

    // 已报名
    public const int SIGNUP = 1;
}

}
