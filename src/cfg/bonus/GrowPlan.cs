/*
 * One growth-plan reward row, read as an id, a MinLevel requirement and a MultiBonus. The index
 * constants split plans into three ranges: up to 4, 5 to 9, and 10 to 15.
 */
namespace cfg.bonus {
public sealed class GrowPlan : CfgObject {
	public const int TYPEID = -819432011;
	public const int FIRST_GROW_PLAN_END_INDEX/*第一档成长计划间隔*/ = 4;
	public const int SECOND_GROW_PLAN_START_INDEX = 5;
	public const int SECOND_GROW_PLAN_END_INDEX = 9;
	public const int THIRD_GROW_PLAN_START_INDEX = 10;
	public const int THIRD_GROW_PLAN_END_INDEX = 15;
	/**
	 * 成长计划奖励表
	 *
	 */
	public readonly int id;
	public readonly cfg.cmd.condition.MinLevel requirelvl;
	/**
	 * @see "cmd.action.Bonus"
	 *
	 */
	public readonly cfg.cmd.action.MultiBonus bonuslist/*奖励道具*/;
	public override int GetTypeId() { return TYPEID; }

	public GrowPlan(DataStream fs){
		id = fs.GetInt();
		requirelvl = new cfg.cmd.condition.MinLevel(fs);
		bonuslist = new cfg.cmd.action.MultiBonus(fs);
	}

}

}
