/*
 * One drop-table row plus shared drop tuning constants. The constructor reads id and dropname,
 * then droplist, which may be any Bonus subtype. The constants and the static attenuation arrays
 * are fixed in code and never read from the stream.
 */
namespace cfg.bonus {
public sealed class Drop : CfgObject {
	public const int TYPEID = -1623904440;
	public const int ATTENUATION_INTERVAL/*衰减间隔*/ = 15;
	/**
	 * 每个经验球对玩家的经验
	 *
	 */
	public static readonly int[] EXP_ATTENUATION/*N个玩家的经验值衰减系数*/ = new int[]{100, 75, 50, 25, 0};
	/**
	 * 每个物品根据一定公式分配给给个玩家
	 *
	 */
	public static readonly int[] DROP_ATTENUATION = new int[]{100, 80, 60, 40, 40};
	public const float EXP_RADIUS/*经验球遍历范围(不超过1000)*/ = 20f;
	public const int SHOW_TIME/*经验物品在泡点挂机的显示时间*/ = 2;
	public const int AUTO_BATTLE_SHOW_TIME/*经验物品在自动战斗的显示时间*/ = 5;
	public const int PROTECT_TIME/*规定时间内玩家只能拾取自己的掉落物，超过30秒，任何玩家都可以拾取*/ = 30;
	public const int DISAPPEAR_TIME/*物品消失时间*/ = 180;
	public const int PICK_RADIUS/*拾取范围*/ = 15;
	public const int CURVE_TYPE/*曲线类型(0-联盟sdk，1-正弦函数，2-二次函数，3-一次函数(无衰减))*/ = 0;
	public const int DROP_ITEM_RADIUS/*掉落物品半径(多个物品一起掉落时，物品同心圆式有序分布)*/ = 5;
	public readonly int id/*唯一ID*/;

	public readonly string dropname;
	public readonly cfg.cmd.action.Bonus droplist/*奖励*/;
	public override int GetTypeId() { return TYPEID; }

	public Drop(DataStream fs){
		id = fs.GetInt();
		dropname = fs.GetString();
		// droplist is resolved through GetObject, so the stream holds its type name first. An
		// object that is not a Bonus fails the cast with InvalidCastException.
		droplist = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}

}

}
