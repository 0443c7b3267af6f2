/*
 * A wish row: the wishitem id and the Item granted, read inline in that order.
 */
namespace cfg.bonus {
//祈福
public sealed class Wish : CfgObject {
	public const int TYPEID = -1623346944;
	public readonly int wishitem;
	public readonly cfg.cmd.action.Item bonus;
	public override int GetTypeId() { return TYPEID; }

	public Wish(DataStream fs){
		wishitem = fs.GetInt();
		bonus = new cfg.cmd.action.Item(fs);
	}

}

}
