namespace cfg.ectype {
// 比较运算符
public sealed class CompareOperator {
    // 缺省值
    public const int NULL = -1; // null

    // 参数=对象值
    public const int EQUAL = 1; // =

    // 参数>对象值
    public const int GREATER = 2; // >

    //  参数<对象值
    public const int LESS = 3; // <

    // 参数>=对象值
    public const int GREATER_OR_EQUAL = 4; // >=

    // 参数<=对象值
    public const int LESS_OR_EQUAL = 5; // <=

    // 参数!=对象值
    public const int NOT_EQUAL = 6; // !=
}

}
