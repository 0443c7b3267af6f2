/*
 * One dated reward entry: an int time, then a MultiBonus read inline. DayBonusInfo reads a list of
 * these.
 */
namespace cfg.bonus {
public sealed class DailyBonus : CfgObject {
	public const int TYPEID = 2147210015;
	/**
	 * 排序使用时间,daily时间
	 *
	 */
	public readonly int time;
	public readonly cfg.cmd.action.MultiBonus bonus;
	public override int GetTypeId() { return TYPEID; }

	public DailyBonus(DataStream fs){
		time = fs.GetInt();
		bonus = new cfg.cmd.action.MultiBonus(fs);
	}

}

}
