namespace cfg.bonus {
/// <summary>
/// Values for Rank.ranktype and RankBonus.ranktype; -1 marks no type.
/// </summary>
public sealed class RankType {
	public const int NULL/*NULL*/ = -1;
	public const int COMBAT_POWER/*战力排行榜*/ = 1;
	public const int LEVEL/*等级排行榜*/ = 2;
	public const int PET/*宠物排行榜*/ = 3;
	public const int FABAO/*法宝排行榜*/ = 4;
	public const int FAMILY/*氏族排行榜*/ = 5;
	public const int ARENA/*竞技场*/ = 6;
	public const int CLIMB_TOWER/*爬塔*/ = 7;
	public const int FLOWER/*花排行（总）*/ = 8;
	public const int XUNIBI/*寻觅币排行榜*/ = 9;
	public const int WEEK_FLOWER/*花排行（周）*/ = 10;
}

}
