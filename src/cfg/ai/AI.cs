/*
 * Defines AI configuration records read from a DataStream. The abstract base reads an int id, and
 * because the base constructor runs first, that id always precedes any subtype field in the
 * stream. Each sealed subtype then reads its own extra fields, if any, and reports its fixed
 * TYPEID through GetTypeId.
 */
namespace cfg.ai {
public abstract class AI : CfgObject {
	public const int IDLE_TIME = 10;
	public const int DEFAULT_UPDATE_INTERVAL = 400;
	public readonly int id;

	public AI(DataStream fs){
		id = fs.GetInt();
	}

}

public sealed class ArenaAI : AI {
	public const int TYPEID = 2074536275;
	public override int GetTypeId() { return TYPEID; }

	public ArenaAI(DataStream fs) : base(fs){
	}

}

public sealed class BossAI : AI {
	public const int TYPEID = -599536655;
	public override int GetTypeId() { return TYPEID; }

	public BossAI(DataStream fs) : base(fs){
	}

}

public sealed class ControllerAI : AI {
	public const int TYPEID = 217546592;
	/// <summary>
	/// Filled from a count-prefixed block: an int n, then n ints. An n of 0 leaves the list empty.
	/// </summary>
	public readonly System.Collections.Generic.List<int> controllers = new System.Collections.Generic.List<int>();
	public override int GetTypeId() { return TYPEID; }

	public ControllerAI(DataStream fs) : base(fs){
		{ int n = fs.GetInt(); for (var i = 0; i < n; ++i) { controllers.Add(fs.GetInt()); } }
	}

}

public sealed class DefaultAI : AI {
	public const int TYPEID = -1009439475;
	public readonly bool walkback;
	public override int GetTypeId() { return TYPEID; }

	public DefaultAI(DataStream fs) : base(fs){
		walkback = fs.GetBool();
	}

}

public sealed class RunOnceAI : AI {
	public const int TYPEID = -440813640;
	public override int GetTypeId() { return TYPEID; }

	public RunOnceAI(DataStream fs) : base(fs){
	}

}

public sealed class StaticAI : AI {
	public const int TYPEID = -1436734542;
	public override int GetTypeId() { return TYPEID; }

	public StaticAI(DataStream fs) : base(fs){
	}

}

/// <summary>
/// Int constants rather than an enum, where NULL (-1) marks no hostility type.
/// </summary>
public sealed class HostilityType {
	public const int NULL = -1;
	public const int FIX = 0;
	public const int DYNAMIC = 1;
}

}
