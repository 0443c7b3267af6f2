/*
 * A VIP gift pack row. It reads the required viplevel and needcharge, a count-prefixed list of
 * display strings, and the Items granted. Then come a Limit on purchases, the YuanBao price and a
 * separate showprice int.
 */
namespace cfg.bonus {
//vip礼包
public sealed class VipBonus : CfgObject {
	public const int TYPEID = 135929307;
	public readonly int viplevel/*领取条件，达到vip等级*/;
	public readonly int needcharge/*领取条件，vip在位总充值数大于等于该值*/;
	public readonly System.Collections.Generic.List<string> bonustext = new System.Collections.Generic.List<string>();
	public readonly cfg.cmd.action.Items gainbonus/*领取奖励*/;
	/// <summary>
	/// Per its field comment, 0 allows unlimited purchases and a positive value caps the count.
	/// </summary>
	public readonly cfg.cmd.condition.Limit buylimit/*0：可无限或购买 大于0：购买次数*/;
	public readonly cfg.cmd.condition.YuanBao price;
	public readonly int showprice/*显示原价*/;
	public override int GetTypeId() { return TYPEID; }

	public VipBonus(DataStream fs){
		viplevel = fs.GetInt();
		needcharge = fs.GetInt();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { bonustext.Add(fs.GetString()); } }
		gainbonus = new cfg.cmd.action.Items(fs);
		buylimit = new cfg.cmd.condition.Limit(fs);
		price = new cfg.cmd.condition.YuanBao(fs);
		showprice = fs.GetInt();
	}

}

}
