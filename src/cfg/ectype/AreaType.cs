namespace cfg.ectype {
// 区位类型

public sealed class AreaType {
    // 缺省值
    public const int NULL = -1; // null

    // 曲线, 参数: 曲线ID
    public const int CURVE = 0; // 曲线

    // 圆区位
    public const int CIRCULAR = 1; // 圆
}

}
