/*
 * A top-level spring reward event: its validity range, description, mail title and content, then
 * its tiers.
 */
namespace cfg.bonus {
public sealed class SpringBonus : CfgObject {
	public const int TYPEID = 2126251929;
	/**
	 * 有效期
	 *
	 */
	public readonly cfg.common.DateTimeRange time;

	public readonly System.Collections.Generic.List<EachSpringBonus> springbonus = new System.Collections.Generic.List<EachSpringBonus>();
	/// <summary>
	/// Keyed by EachSpringBonus.id as each tier is read. A duplicate id throws ArgumentException
	/// from Dictionary.Add during loading.
	/// </summary>
	public readonly System.Collections.Generic.Dictionary<int, EachSpringBonus> springbonus_id = new System.Collections.Generic.Dictionary<int, EachSpringBonus>();

	public readonly string desc1;
	public readonly string mailtitle;
	public readonly string mailcontent;
	public override int GetTypeId() { return TYPEID; }

	public SpringBonus(DataStream fs){
		time = new cfg.common.DateTimeRange(fs);
		desc1 = fs.GetString();
		mailtitle = fs.GetString();
		mailcontent = fs.GetString();
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { var _e = new EachSpringBonus(fs); springbonus.Add(_e); springbonus_id.Add(_e.id, _e); } }
	}

}

}
