namespace cfg.item {
/// <summary>
/// Values begin at 1, and NULL is -1, so 0 matches no type.
/// </summary>
public sealed class EItemMedicineType
{
	public const int NULL = -1;
	public const int HEAL_HP = 1;
	public const int HEAL_MP = 2;
	public const int HEAL_HP_PERCENT = 3;
}
	
}

namespace cfg.item {

/// <summary>
/// 物品类型
/// </summary>
public sealed class EItemType
{
	// 无效
	public const int NULL = -1;
	// 通用类道具（已废弃）
	public const int COMMON = 1;
	// 药剂
	public const int MEDICINE = 2;
	// 货币类道具
	public const int CURRENCY = 3;
	// 礼包类
	public const int GIFTPACK = 4;
	// 强化类
	public const int ENHANCE = 5;
	// 随机属性
	public const int OTHER = 6;
	// 任务类道具
	public const int QUEST = 7;
	// 鲜花
	public const int FLOWER = 8;
	// 首饰
	public const int JEWELRY = 9;
	// 时装
	public const int FASHION = 10;
	// 坐骑
	public const int RIDING = 11;
	// 经验道具
	public const int EXPITEM = 12;
	// 称号
	public const int TITLE = 13;
	// 伙伴碎片
	public const int FRAGMENT = 14;
	// 宠物碎片
	public const int PETFRAGMENT = 15;
	// 宠物
	public const int PET = 16;
	// 魔灵
	public const int TALISMAN = 17;
	// 护腕
	public const int BANGLE = 18;
	// 项链
	public const int NECKLACE = 19;
	// 戒指
	public const int RING = 20;
	// 武器
	public const int WEAPON = 21;
	// 衣服
	public const int CLOTH = 22;
	// 帽子
	public const int HAT = 23;
	// 鞋子
	public const int SHOE = 24;
	// 皮肤
	public const int SKIN = 25;
	// 红包
	public const int REDPACKET = 26;
}	
}
