/*
 * Wraps one RandomBonus, read inline from the stream with no type-name prefix, as the login
 * reward.
 */
namespace cfg.bonus {
public sealed class ContinuityLoginBonus : CfgObject {
	public const int TYPEID = -1156811489;
	/**
	 * 奖励
	 *
	 */
	public readonly cfg.cmd.action.RandomBonus bonuslist/*列表 RandomBonus*/;
	public override int GetTypeId() { return TYPEID; }

	public ContinuityLoginBonus(DataStream fs){
		bonuslist = new cfg.cmd.action.RandomBonus(fs);
	}

}

}
