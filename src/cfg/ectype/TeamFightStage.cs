/*
 * Int codes for a team fight stage. NULL is -1, and no code uses 0.
 */
namespace cfg.ectype {
public sealed class TeamFightStage {
	public const int NULL = -1;
	public const int OPEN = 1;
	public const int CLOSED = 2;
}
}
