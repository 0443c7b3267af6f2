namespace cfg.ectype {
// 副本类型
public sealed class EctypeType {
    // 缺省值
    public const int NULL = -1; // null

    // 野外, 可以领取主线任务
    public const int WORLD = 1; // world

    // 试练塔
    public const int CLIMB_TOWER = 2; // climbtower

    // 主线剧情
    public const int STORY = 3; // story

    // 货币副本
    public const int CURRENCY = 4; // currency

    // 经验副本
    public const int EXP = 5; // exp

    // 造化
    public const int ZAOHUA = 6; // zaohua

    // 宠物
    public const int PETECTYPE = 7; // petectype

    // 法宝
    public const int FABAOECTYPE = 8; // fabaoectype

    // 御魂
    public const int YUPEI = 9; // yupei

    // 护符
    public const int HUFU = 10; // hufu

    // 个人BOSS
    public const int PERSONAL_BOSS = 11; // personal_boss

    // 挑战
    public const int CHALLENGE = 12; // challenge

    // 竞技场
    public const int ARENA = 13; // arena

    // 守塔
    public const int GUARDTOWER = 14; // guardtower

    // 英雄副本
    public const int HEROES = 15; // heroes

    // 团队副本
    public const int TEAMFIGHT = 16; // teamfight

    // 序章
    public const int PROLOGUE = 17; // prologue

    // 会武
    public const int HUIWU = 18; // huiwu

    // 家族
    public const int FAMILY = 19; // family

    // 组队极速
    public const int TEAM_SPEED = 20; // team_speed

    // 攻城战
    public const int ATK_CITY = 21; // atkcity

    // 多人剧情
    public const int MULTI_STORY = 22; // multi_story

    // 剧情副本
    public const int PLAIN_STORY = 23; // plain_story

    // 家族组队副本
    public const int FAMILY_TEAM = 24; // family_team
    /// <summary>
    /// Codes 25 to 29 continue the numbering above. Stored data refers to these integers, so
    /// existing values must not be renumbered. New types should take unused codes.
    /// </summary>
    public const int MAIMAIECTYPE = 25; // 麦霸
    public const int FAMILYWAR = 26; // 家族战
    public const int CITY_WAR = 27; // 城战
    public const int HERO_CHALLENGE = 28; // 英雄挑战
    public const int CURRENCY_ACTIVITY = 29; // 货币活动
}

}
