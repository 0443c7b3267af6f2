/*
 * One rank threshold and its reward. bonuslist is read through GetObject, so the stream names its
 * Bonus subtype first.
 */
namespace cfg.bonus {
public sealed class RankBonusList : CfgObject {
	public const int TYPEID = -667535784;
	public readonly int requirerank;
	/**
	 * 只累加奖励 @see "cmd.action.Bonus"
	 *
	 */
	public readonly cfg.cmd.action.Bonus bonuslist/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public RankBonusList(DataStream fs){
		requirerank = fs.GetInt();
		bonuslist = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}

}

}
