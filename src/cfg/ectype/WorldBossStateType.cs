/*
 * Int codes for a world boss state. NULL is -1, and the other codes run from 0 to 2.
 */
namespace cfg.ectype {
public sealed class WorldBossStateType {
	public const int NULL = -1;
	public const int NOT_EXIED = 0;
	public const int ALIVE = 1;
	public const int KILLED = 2;
}
}
