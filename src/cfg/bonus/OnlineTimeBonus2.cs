/*
 * An online reward event. It holds an id, texts, a validity DateTimeRange, a background image path
 * and a count-prefixed list of DayBonusInfo entries.
 */
namespace cfg.bonus {
//在线奖励表
public sealed class OnlineTimeBonus2 : CfgObject {
	public const int TYPEID = 1321754284;
	public readonly int id;
	public readonly string desc;
	public readonly string name;
	/**
	 * 有效期
	 *
	 */
	public readonly cfg.common.DateTimeRange datetime;
	public readonly string background/*背景图*/;
	public readonly string logindaydecs;
	public readonly System.Collections.Generic.List<DayBonusInfo> daybonus = new System.Collections.Generic.List<DayBonusInfo>();
	/// <summary>
	/// Built alongside daybonus in the same loop, keyed by DayBonusInfo.day. A repeated day makes
	/// Dictionary.Add throw ArgumentException and stops loading.
	/// </summary>
	public readonly System.Collections.Generic.Dictionary<int, DayBonusInfo> daybonus_day = new System.Collections.Generic.Dictionary<int, DayBonusInfo>();
	public override int GetTypeId() { return TYPEID; }

	public OnlineTimeBonus2(DataStream fs){
		id = fs.GetInt();
		desc = fs.GetString();
		name = fs.GetString();
		datetime = new cfg.common.DateTimeRange(fs);
		background = fs.GetString();
		logindaydecs = fs.GetString();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { var _e = new DayBonusInfo(fs); daybonus.Add(_e); daybonus_day.Add(_e.day, _e); } }
	}

}

}
