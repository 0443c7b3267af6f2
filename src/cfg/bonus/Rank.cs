/*
 * Leaderboard settings for one ranktype. They cover whether it ranks roles, the shown and stored
 * entry counts, updatetype, realtime and descending flags, and refreshrate. Bools and ints are
 * interleaved in the stream exactly as the constructor reads them.
 */
namespace cfg.bonus {
//排行榜更新信息
public sealed class Rank : CfgObject {
	public const int TYPEID = -1623503739;
	public readonly int ranktype/*排行榜编号*/;
	public readonly bool isrolerank/*是否玩家排行榜*/;
	public readonly int showsize/*显示条目数*/;
	public readonly int ranksize/*数据容量*/;
	public readonly int updatetype;
	public readonly bool realtime/*是否实时*/;
	public readonly bool desc/*是否降序*/;
	/**
	 * 刷新间隔秒
	 *
	 */
	public readonly int refreshrate/*排行榜刷新间隔（服务端查DB，客户端查server）*/;
	public override int GetTypeId() { return TYPEID; }

	public Rank(DataStream fs){
		ranktype = fs.GetInt();
		isrolerank = fs.GetBool();
		showsize = fs.GetInt();
		ranksize = fs.GetInt();
		updatetype = fs.GetInt();
		realtime = fs.GetBool();
		desc = fs.GetBool();
		refreshrate = fs.GetInt();
	}

}

}
