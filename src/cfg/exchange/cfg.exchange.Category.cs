/*
 * Trade categories are ints 0 to 24, NULL is -1, and TYPE_NUM 25 counts them, so it can size an
 * array indexed by category.
 */
namespace cfg.exchange {

/** 交易分类
*/
public sealed class Category 
{
    public const int NULL = -1;
    public const int ALL = 0;
    /// <summary>
    /// Weapon, cloth, hat and shoe each span four values: the general kind, then QINGYUNMENG,
    /// GUIWANGZONG and TIANYINSI variants, e.g. HAT 9, then 10 to 12.
    /// </summary>
    public const int WEAPON = 1;
    public const int QINGYUNMENG_WEAPON = 2;
    public const int GUIWANGZONG_WEAPON = 3;
    public const int TIANYINSI_WEAPON = 4;
    public const int CLOTH = 5;
    public const int QINGYUNMENG_CLOTH = 6;
    public const int GUIWANGZONG_CLOTH = 7;
    public const int TIANYINSI_CLOTH = 8;
    public const int HAT = 9;
    public const int QINGYUNMENG_HAT = 10;
    public const int GUIWANGZONG_HAT = 11;
    public const int TIANYINSI_HAT = 12;
    public const int SHOE = 13;
    public const int QINGYUNMENG_SHOE = 14;
    public const int GUIWANGZONG_SHOE = 15;
    public const int TIANYINSI_SHOE = 16;
    public const int ACCESSORY = 17;
    public const int BANGLE = 18;
    public const int NECKLACE = 19;
    public const int RING = 20;
    public const int MATERIAL = 21;
    public const int TALISMAN = 22;
    public const int AMULET = 23;
    public const int PET = 24;
    public const int TYPE_NUM = 25;
}

}
