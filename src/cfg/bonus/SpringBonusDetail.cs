/*
 * One reward within a tier: id, desc, a DateTime opening time and a MultiBonus. Its id keys
 * EachSpringBonus.details_id, so it must be unique within a tier.
 */
namespace cfg.bonus {
public sealed class SpringBonusDetail : CfgObject {
	public const int TYPEID = -456968886;
	public readonly int id;
	public readonly string desc;
	public readonly cfg.common.DateTime starttime/*开放时间*/;
	public readonly cfg.cmd.action.MultiBonus bonus/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public SpringBonusDetail(DataStream fs){
		id = fs.GetInt();
		desc = fs.GetString();
		starttime = new cfg.common.DateTime(fs);
		bonus = new cfg.cmd.action.MultiBonus(fs);
	}

}

}
