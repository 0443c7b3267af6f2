/*
 * Two read-only records are built from a DataStream. MultiRoundDrop hands the stream to Drop
 * before reading num. SkillModelBind reads a name, a range and a length-prefixed list of skill
 * ints.
 */
using System.Collections.Generic;
namespace cfg.monster {
	
public sealed class MultiRoundDrop : CfgObject
{
	public const int TYPEID = -1827439134;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 一次掉落包id
	/// </summary>
	public readonly cfg.cmd.action.Drop drop;
	/// <summary>
	/// 最大掉落次数（上限由MultiRoundDrop.csv中的maxround控制）
	/// </summary>
	public readonly int num;
	
	public MultiRoundDrop(DataStream fs)
	{
		// Drop reads its own values from fs first, so num comes after whatever Drop consumes.
		drop = new cfg.cmd.action.Drop(fs);
		num = fs.GetInt();
	}
}
	
}

namespace cfg.monster {

public sealed class SkillModelBind : CfgObject
{
	public const int TYPEID = 876461363;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 怪物模型名
	/// </summary>
	public readonly string modelname;
	public readonly float attackrange;
	public readonly System.Collections.Generic.List<int> skills = new System.Collections.Generic.List<int>();
	
	public SkillModelBind(DataStream fs)
	{
		modelname = fs.GetString();
		attackrange = fs.GetFloat();
		// A count comes first, then that many ints. A zero or negative count leaves skills empty,
		// because the loop test fails at once.
		int skills_len = fs.GetInt();
		while (skills_len-- > 0)
		{
			skills.Add(fs.GetInt());
		}
	}
}
	
}
