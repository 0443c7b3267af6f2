namespace cfg.ectype {
// 场景环境

public sealed class EctypeEnviroment {
    // 缺省值
    public const int NULL = -1; // null

    // 晴空, 不产生影响
    public const int env1 = 1; // env1

    // 浓雾, 副本范围内，屏幕环绕一圈1m宽的红色渐近线条，防止因雾看不见副本边界
    public const int env2 = 2; // env2

    // 沙尘, 副本范围内，移动速度-50%
    public const int env3 = 3; // env3

    // 沙尘, 副本范围内，伤害-50%
    public const int env4 = 4; // env4

    // 暴雨, 副本范围内，非悬空时，普通攻击和技能间隔增加1秒
    public const int env5 = 5; // env5

    // 闪电, 副本范围内，每30秒中的1秒内（第29-30秒），局部角色受到30%最大生命值的闪电伤害，可堆叠
    public const int env6 = 6; // env6

    // 黑夜, 副本范围内，屏幕前1m后3m宽的黑色渐近线条，防止因雾黑不见副本边界
    public const int env7 = 7; // env7
}

}
