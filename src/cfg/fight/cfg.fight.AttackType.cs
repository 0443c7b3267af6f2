namespace cfg.fight {

/** 攻击类型
* 根据用户技能伤害表相应调整
*/
public sealed class AttackType 
{
    /// <summary>
    /// NULL is -1; valid values run from 1 to 6.
    /// </summary>
    public const int NULL = -1;
    /** 普通攻击
    */
    public const int NORMAL = 1;
    /** 金攻击
    */
    public const int METAL = 2;
    /** 木攻击
    */
    public const int WOOD = 3;
    /** 土攻击
    */
    public const int EARTH = 4;
    /** 水攻击
    */
    public const int WATER = 5;
    /** 火攻击
    */
    public const int FIRE = 6;
}

}
