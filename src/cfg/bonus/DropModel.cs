/*
 * Display data for one dropped item: itemid, name, namecolor as an int and modelpath, read in that
 * order from the stream.
 */
namespace cfg.bonus {
public sealed class DropModel : CfgObject {
	public const int TYPEID = 1291724993;
	public readonly int itemid/*掉落物ID*/;
	public readonly string name;
	public readonly int namecolor;
	public readonly string modelpath;
	public override int GetTypeId() { return TYPEID; }

	public DropModel(DataStream fs){
		itemid = fs.GetInt();
		name = fs.GetString();
		namecolor = fs.GetInt();
		modelpath = fs.GetString();
	}

}

}
