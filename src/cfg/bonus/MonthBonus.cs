/*
 * One row of monthly-card compensation: dayscount, a MinVipLevel condition and an Item reward, all
 * read inline. RETROACTIVE_CURRENCY is a fixed item id that is not read from the stream.
 */
namespace cfg.bonus {
public sealed class MonthBonus : CfgObject {
	public const int TYPEID = -1008453864;
	/**
	 * 补偿月卡返还道具id
	 *
	 */
	public const int RETROACTIVE_CURRENCY/*返还道具id*/ = 10200002;
	public readonly int dayscount/*补偿当月累计月卡天数*/;
	public readonly cfg.cmd.condition.MinVipLevel requireviplevel/*VIP等级要求 ，最小vip等级*/;
	public readonly cfg.cmd.action.Item bonuslist/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public MonthBonus(DataStream fs){
		dayscount = fs.GetInt();
		requireviplevel = new cfg.cmd.condition.MinVipLevel(fs);
		bonuslist = new cfg.cmd.action.Item(fs);
	}

}

}
