using System.Collections.Generic;

namespace cfg.item {
	
public sealed class DirectBuy : ItemSource
{
	public const int TYPEID = 1481059180;
	public override int GetTypeId() { return TYPEID; }
	
	/// <summary>
	/// Has no fields of its own; the whole body is whatever ItemSource reads.
	/// </summary>
	public DirectBuy(DataStream fs) : base(fs)
	{
	}
}
	
}

namespace cfg.item {

/// <summary>
/// 道具绑定类型
/// </summary>
public sealed class EItemBindType
{
	// 无
	public const int NULL = -1;
	// 绑定
	public const int BOUND = 0;
	// 非绑定
	public const int NOT_BOUND = 1;
}	
}

namespace cfg.item {

/// <summary>
/// 道具颜色
/// </summary>
public sealed class EItemColor
{
	// 无
	public const int NULL = -1;
	// 白
	public const int WHITE = 0;
	// 绿
	public const int GREEN = 1;
	// 蓝
	public const int BLUE = 2;
	// 紫
	public const int PURPLE = 3;
	// 橙
	public const int ORANGE = 4;
	// 红
	public const int RED = 5;
}	
}

namespace cfg.item {

public sealed class EquipSource : CfgObject
{
	public const int TYPEID = 1887921722;
	public override int GetTypeId() { return TYPEID; }
	/// <summary>
	/// 装备部位
	/// </summary>
	public readonly int type;
	/// <summary>
	/// 获取途径的列表
	/// </summary>
	public readonly System.Collections.Generic.List<SourceInfo> sourcelist = new System.Collections.Generic.List<SourceInfo>();
	
	/// <summary>
	/// The slot type int comes first, then a count-prefixed list of SourceInfo records.
	/// </summary>
	public EquipSource(DataStream fs)
	{
		type = fs.GetInt();
		int sourcelist_len = fs.GetInt();
		while (sourcelist_len-- > 0)
		{
			sourcelist.Add(new SourceInfo(fs));
		}
	}
}
	
}

namespace cfg.item {

/// <summary>
/// 鲜花类型
/// </summary>
public sealed class FlowerType
{
	// 无
	public const int NULL = -1;
	// NPC
	public const int NPC = 1;
	// 玩家
	public const int PLAYER = 2;
}	
}

namespace cfg.item {

/// <summary>
/// 宝石功能类型，共通
/// </summary>
public sealed class GemstoneType1
{
	// 无
	public const int NULL = -1;
	// 攻击
	public const int ATTACK = 1;
	// 防御
	public const int DEFENCE = 2;
}	
}

namespace cfg.item {

/// <summary>
/// 宝石功能类型，猎魂专用
/// </summary>
public sealed class GemstoneType2
{
	// 无
	public const int NULL = -1;
	// 基础
	public const int BASIC = 1;
	// 闪光
	public const int ADVANCED = 2;
}	
}
