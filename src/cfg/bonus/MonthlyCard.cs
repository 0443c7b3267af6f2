/*
 * A monthly card row: the dayscount it adds, then its MultiBonus reward, read in that order.
 */
namespace cfg.bonus {
public sealed class MonthlyCard : CfgObject {
	public const int TYPEID = 13060676;
	/**
	 * 条件限制
	 *
	 */
	public readonly int dayscount/*购买期限，增加时间X天*/;
	public readonly cfg.cmd.action.MultiBonus bonus/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public MonthlyCard(DataStream fs){
		dayscount = fs.GetInt();
		bonus = new cfg.cmd.action.MultiBonus(fs);
	}

}

}
