/*
 * A reward for time online: onlinetimes, counted in minutes per its field comment, then a
 * RandomBonus read inline.
 */
namespace cfg.bonus {
public sealed class OnlineTimeBonus : CfgObject {
	public const int TYPEID = 735373894;
	/**
	 * 条件限制
	 *
	 */
	public readonly int onlinetimes/*在线多少分钟*/;
	/**
	 * 奖励
	 *
	 */
	public readonly cfg.cmd.action.RandomBonus bonuslist/*列表 RandomBonus*/;
	public override int GetTypeId() { return TYPEID; }

	public OnlineTimeBonus(DataStream fs){
		onlinetimes = fs.GetInt();
		bonuslist = new cfg.cmd.action.RandomBonus(fs);
	}

}

}
