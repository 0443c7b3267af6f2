/*
 * Target-choice policies read from a DataStream. Neither subtype reads or stores any field, so
 * only the TYPEID reported by GetTypeId tells them apart.
 */
namespace cfg.ai {
public abstract class ChooseTargetPolicy : CfgObject {

	public ChooseTargetPolicy(DataStream fs){
	}

}

public sealed class ChooseDefencer : ChooseTargetPolicy {
	public const int TYPEID = -1007737611;
	public override int GetTypeId() { return TYPEID; }

	public ChooseDefencer(DataStream fs) : base(fs){
	}

}

public sealed class ChooseNearest : ChooseTargetPolicy {
	public const int TYPEID = 1910924075;
	public override int GetTypeId() { return TYPEID; }

	public ChooseNearest(DataStream fs) : base(fs){
	}

}

}
