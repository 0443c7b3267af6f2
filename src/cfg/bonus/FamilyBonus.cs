/*
 * One row of clan boss damage rewards. After bonusid, a MinFamilyLevel condition, a Limit on
 * claims and an Items reward are each built inline from the stream in that order.
 */
namespace cfg.bonus {
//氏族BOSS伤害奖励表
public sealed class FamilyBonus : CfgObject {
	public const int TYPEID = 1852173474;
	/**
	 * BossID
	 *
	 */
	public readonly int bonusid/*bonusid*/;
	/**
	 * 氏族等级要求
	 *
	 */
	public readonly cfg.cmd.condition.MinFamilyLevel requirefamilylvl/*所需氏族等级*/;
	public readonly cfg.cmd.condition.Limit weekbonustimes/*领取上限次数*/;
	/**
	 * @see "cmd.action.Bonus"
	 *
	 */
	public readonly cfg.cmd.action.Items bonus/*奖励道具*/;
	public override int GetTypeId() { return TYPEID; }

	public FamilyBonus(DataStream fs){
		bonusid = fs.GetInt();
		requirefamilylvl = new cfg.cmd.condition.MinFamilyLevel(fs);
		weekbonustimes = new cfg.cmd.condition.Limit(fs);
		bonus = new cfg.cmd.action.Items(fs);
	}

}

}
