/*
 * Int codes for star conditions, with NULL as -1.
 */
namespace cfg.ectype {
public sealed class StarCondition {
	public const int NULL = -1;
	public const int CLEAR = 1;
	public const int DEAD_TIMES_LOWER_THAN = 2;
	public const int CLEAR_IN_SECONDS = 3;
}
}
