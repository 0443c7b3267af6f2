namespace cfg.ectype {
// 副本状态
public sealed class EctypeState {
    // 缺省值
    public const int NULL = -1; // null

    // 副本未开始
    public const int PREPARE = 0; // prepare

    // 副本已经开启
    public const int START = 1; // start
}

}
