/*
 * One row of accumulated-charge rewards. It reads bonusid, a bonustype code from ChargeBonusType
 * and the requirevalue threshold, then builds a MultiBonus inline from the stream.
 */
namespace cfg.bonus {
//充值累计 奖励表
public sealed class ChargeBonus : CfgObject {
	public const int TYPEID = -422627502;
	/**
	 * 充值NPC模型ID
	 *
	 */
	public const int chargeNPC = 23000020;
	public readonly int bonusid/*唯一ID*/;
	/**
	 * @see ChargeBonusType
	 *
	 */
	public readonly int bonustype;
	public readonly int requirevalue/*满足值*/;
	/**
	 * 奖励 MultiBonus 类型
	 *
	 */
	public readonly cfg.cmd.action.MultiBonus bonuslist/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public ChargeBonus(DataStream fs){
		bonusid = fs.GetInt();
		bonustype = fs.GetInt();
		requirevalue = fs.GetInt();
		bonuslist = new cfg.cmd.action.MultiBonus(fs);
	}

}

}
