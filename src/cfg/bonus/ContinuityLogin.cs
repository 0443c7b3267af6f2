/*
 * Reads a consecutive-login row as two ints, dayscount then opentimes, in that stream order.
 */
namespace cfg.bonus {
//连续登陆奖励表
public sealed class ContinuityLogin : CfgObject {
	public const int TYPEID = 1761281760;
	public readonly int dayscount/*连续登陆天数*/;
	public readonly int opentimes/*可领次数*/;
	public override int GetTypeId() { return TYPEID; }

	public ContinuityLogin(DataStream fs){
		dayscount = fs.GetInt();
		opentimes = fs.GetInt();
	}

}

}
