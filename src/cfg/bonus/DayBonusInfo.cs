/*
 * One day's reward entry within OnlineTimeBonus2, where its day value keys that table's lookup
 * dictionary.
 */
namespace cfg.bonus {
public sealed class DayBonusInfo : CfgObject {
	public const int TYPEID = 1961251978;
	public readonly int day;

	public readonly string showday;
	public readonly System.Collections.Generic.List<DailyBonus> dailybonus = new System.Collections.Generic.List<DailyBonus>();
	public readonly string para/*参数*/;
	public readonly int parabig/*参数*/;
	public override int GetTypeId() { return TYPEID; }

	public DayBonusInfo(DataStream fs){
		day = fs.GetInt();
		showday = fs.GetString();
		// para and parabig are read before the dailybonus list even though the list is declared
		// first, because the stream order governs.
		para = fs.GetString();
		parabig = fs.GetInt();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { dailybonus.Add(new DailyBonus(fs)); } }
	}

}

}
