namespace cfg.ectype {
// 副本评价条件类型
public sealed class EvaluateCondition {
    // 缺省值
    public const int NULL = -1; // null

    // 最大击杀数量
    public const int MAX_KILL = 1; // max_kill

    // 最大连续击杀次数
    public const int MAX_CONTINUE_KILL = 2; // max_continue_kill

    // 最大 (伤害总量, 击杀数, 连续击杀数)
    public const int MAX_DAMAGE_KILL_CONTINUE_KILL = 4; // max_damage_kill_cont_kill

    // 最大伤害总量， 最小击杀数量
    public const int MAX_DAMAGE_MIN_KILL = 5; // max_damage_min_kill

    // 最大击杀数量，最小伤害总量
    public const int MIN_DAMAGE_MAX_KILL = 6; // min_damage_max_kill

    // MVP
    public const int MVP = 3; // mvp
}

}
