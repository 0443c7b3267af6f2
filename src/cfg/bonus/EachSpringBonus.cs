/*
 * One spring bonus tier. It holds id, desc1, two YuanBao amounts read inline and a count-prefixed
 * list of SpringBonusDetail entries.
 */
namespace cfg.bonus {
public sealed class EachSpringBonus : CfgObject {
	public const int TYPEID = 705730392;
	public readonly int id;

	public readonly System.Collections.Generic.List<SpringBonusDetail> details = new System.Collections.Generic.List<SpringBonusDetail>();
	/// <summary>
	/// Indexes the same detail objects as details, keyed by their id. Dictionary.Add throws
	/// ArgumentException on a duplicate id, so ids must be unique within a tier.
	/// </summary>
	public readonly System.Collections.Generic.Dictionary<int, SpringBonusDetail> details_id = new System.Collections.Generic.Dictionary<int, SpringBonusDetail>();

	public readonly string desc1;
	public readonly cfg.cmd.condition.YuanBao buymoney;
	public readonly cfg.cmd.condition.YuanBao totalmoney/*需要充值额度*/;
	public override int GetTypeId() { return TYPEID; }

	public EachSpringBonus(DataStream fs){
		id = fs.GetInt();
		desc1 = fs.GetString();
		buymoney = new cfg.cmd.condition.YuanBao(fs);
		totalmoney = new cfg.cmd.condition.YuanBao(fs);
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { var _e = new SpringBonusDetail(fs); details.Add(_e); details_id.Add(_e.id, _e); } }
	}

}

}
