/*
 * Int codes for sweep conditions, with NULL as -1.
 */
namespace cfg.ectype {
public sealed class SweepCondition {
	public const int NULL = -1;
	public const int CLEAR = 1;
	public const int THREE_STAR = 2;
}
}
