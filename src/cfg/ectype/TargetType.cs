/*
 * Int codes with NULL as -1; SELF is 0, so zero is a real code here.
 */
namespace cfg.ectype {
public sealed class TargetType {
	public const int NULL = -1;
	public const int SELF = 0;
	public const int BASE = 1;
}
}
