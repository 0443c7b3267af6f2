/*
 * Names eighteen state kinds as consecutive ints 0 to 17. STATE_TYPE_NUM 18 is their count, so it
 * can size an array indexed by state type, while NULL -1 falls outside.
 */
namespace cfg.fight {

public sealed class StateType 
{
    public const int NULL = -1;
    public const int ENTER_PROTECT = 0;
    public const int NOT_FIGHT = 1;
    public const int DORMANT = 2;
    public const int CANNOT_MOVE = 3;
    public const int CANNOT_SKILL = 4;
    public const int PLAY_CG = 5;
    public const int RIDE_WALK = 6;
    public const int RIDE_FLY = 7;
    public const int PK_PROTECT = 8;
    public const int SKILL_REVIVE = 9;
    public const int FAINT = 10;
    public const int FREEZE = 11;
    public const int SILENCE = 12;
    public const int ITEM_FORBID = 13;
    public const int INVINCIBLE = 14;
    public const int THERPAY_FORBID = 15;
    public const int HARMFUL_FORBID = 16;
    public const int WEAK = 17;
    public const int STATE_TYPE_NUM = 18;
}

}
