/*
 * Rewards for one ranktype, held as a count-prefixed list of RankBonusList entries, each read
 * inline with its own requirerank and bonus.
 */
namespace cfg.bonus {
//排行榜奖励表
public sealed class RankBonus : CfgObject {
	public const int TYPEID = 1153363610;
	public readonly int ranktype;
	public readonly System.Collections.Generic.List<RankBonusList> bonuslist = new System.Collections.Generic.List<RankBonusList>();
	public override int GetTypeId() { return TYPEID; }

	public RankBonus(DataStream fs){
		ranktype = fs.GetInt();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { bonuslist.Add(new RankBonusList(fs)); } }
	}

}

}
