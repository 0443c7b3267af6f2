/*
 * Loads one sign-in bonus settings record from a DataStream. The constructor reads two
 * count-prefixed int lists, then two ints, then a third count-prefixed list. It then builds two
 * YuanBao values and reads a final count-prefixed int list. The order of these reads is the record
 * layout, so moving one line misaligns every later field.
 */
namespace cfg.bonus {
//签到奖励表
public sealed class BonusConfig : CfgObject {
	public const int TYPEID = 38360520;
	/**
	 * 补偿签到消耗元宝
	 *
	 */
	public readonly System.Collections.Generic.List<int> retroactivecost/*补偿签到消耗*/ = new System.Collections.Generic.List<int>();
	/**
	 * VIP补偿签到显示
	 * 最大长度15
	 */
	public readonly System.Collections.Generic.List<int> vipretroactive/*vip可免费补签天数*/ = new System.Collections.Generic.List<int>();
	/**
	 * 首冲奖励
	 *
	 */
	public readonly int vowtime/*累计充值数大于多少时可以领取目标任务*/;
	public readonly int vowitem/*领取目标任务奖励物品ID*/;
	public readonly System.Collections.Generic.List<int> viptimes/*连续登陆天数数组最大长度15*/ = new System.Collections.Generic.List<int>();
	/**
	 * 月卡
	 *
	 */
	public readonly cfg.cmd.condition.YuanBao monthlycard/*购买额度*/;
	/**
	 * 成长计划
	 *
	 */
	public readonly cfg.cmd.condition.YuanBao growplan;
	public readonly System.Collections.Generic.List<int> growplanmaxlvl/*组按照开启的时候填写。*/ = new System.Collections.Generic.List<int>();
	public override int GetTypeId() { return TYPEID; }

	public BonusConfig(DataStream fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { retroactivecost.Add(fs.GetInt()); } }
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { vipretroactive.Add(fs.GetInt()); } }
		vowtime = fs.GetInt();
		vowitem = fs.GetInt();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { viptimes.Add(fs.GetInt()); } }
		// YuanBao is constructed directly from the stream, not through GetObject, so no type-name
		// string precedes it.
		monthlycard = new cfg.cmd.condition.YuanBao(fs);
		growplan = new cfg.cmd.condition.YuanBao(fs);
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { growplanmaxlvl.Add(fs.GetInt()); } }
	}

}

}
