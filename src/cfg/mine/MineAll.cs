/*
 * Mineral builds one read-only mineral record from a DataStream, and MineState names the mineral
 * states as int constants. Each field is read in a fixed order by its own constructor. Nothing
 * here validates the values or links them to other tables.
 */
namespace cfg.mine {
public sealed class Mineral : CfgObject
{
	public const int TYPEID = -524548743;
	public override int GetTypeId() { return TYPEID;}
	/// <summary>
	/// 矿物ID
	/// </summary>
	public readonly int id;
	public readonly string name;
	public readonly string path;
	public readonly int costitemid;
	public readonly float costtime;
	/// <summary>
	/// 玩家挖矿范围半径
	/// </summary>
	public readonly float collectradius;
	/// <summary>
	/// 挖矿时显示矿物名称
	/// </summary>
	public readonly bool showmineralname;
	/// <summary>
	/// 矿物是否消失
	/// </summary>
	public readonly bool disappear;
	/// <summary>
	/// 矿物的复活时间
	/// </summary>
	public readonly float disappeartime;
	/// <summary>
	/// 挖完矿物之后的矿物刷新时间
	/// </summary>
	public readonly float refreshtime;
	public readonly float protecttime;
	public readonly int dropid;
	public readonly bool canbreak;
	/// <summary>
	/// 开始建筑需要完成的任务ID
	/// </summary>
	public readonly int requiretaskid;
	public readonly bool showmineralbar;
	
	/// <summary>
	/// The reads run in the declared field order, and each Get call takes the next value from fs.
	/// Reordering, inserting or dropping a read shifts every later field and any record that
	/// follows in the stream.
	/// </summary>
	public Mineral(DataStream fs)
	{
		id = fs.GetInt();
		name = fs.GetString();
		path = fs.GetString();
		costitemid = fs.GetInt();
		costtime = fs.GetFloat();
		collectradius = fs.GetFloat();
		showmineralname = fs.GetBool();
		disappear = fs.GetBool();
		disappeartime = fs.GetFloat();
		refreshtime = fs.GetFloat();
		protecttime = fs.GetFloat();
		dropid = fs.GetInt();
		canbreak = fs.GetBool();
		requiretaskid = fs.GetInt();
		showmineralbar = fs.GetBool();
	}
}
	
}

namespace cfg.mine {

/// <summary>
/// These states are plain int constants rather than an enum, so any int compares against them
/// without a cast, and -1 stands for no state.
/// </summary>
public sealed class MineState
{
	// 无
	public const int NULL = -1;
	// 保护
	public const int PROTECTED = 0;
	// 正常
	public const int NORMAL = 1;
	// 正在挖掘
	public const int DIGGING = 2;
	// 已经挖掘
	public const int DIGGED = 3;
}	
}
