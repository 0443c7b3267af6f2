/*
 * Assigns ids to attributes in three bands: base ids 0 to 30 closed by BASE_ATTR_END 31, extended
 * ids from EXT_ATTR_START 64 up to EXT_ATTR_END 86, and a tail of 87 to 90 closed by CALC_ATTR_NUM
 * 91. Each END value is one past the last id of its band, so a band is a half-open range such as
 * [64, 86).
 */
namespace cfg.fight {

public sealed class AttrId 
{
    public const int NULL = -1;
    public const int HP_VALUE = 0;
    public const int MP_VALUE = 1;
    public const int EXCELLENT_RATE = 2;
    public const int EXCELLENT_RESIST_RATE = 3;
    public const int EXCELLENT_VALUE = 4;
    public const int EXCELLENT_RESIST_VALUE = 5;
    public const int CRIT_RATE = 6;
    public const int CRIT_RESIST_RATE = 7;
    public const int CRIT_VALUE = 8;
    public const int CRIT_RESIST_VALUE = 9;
    public const int ATTACK_MULTI_RATE = 10;
    public const int DEFENCE_MUTLI_RATE = 11;
    public const int ABNORMAL_RESIST_RATE = 12;
    public const int ABNORMAL_HIT_RATE = 13;
    public const int HP_HEAL_RATE = 14;
    public const int LUCKY_VALUE = 15;
    public const int HP_FULL_VALUE = 16;
    public const int MP_FULL_VALUE = 17;
    public const int ATTACK_VALUE_MIN = 18;
    public const int ATTACK_VALUE_MAX = 19;
    public const int DEFENCE = 20;
    public const int MOVE_SPEED = 21;
    public const int HIT_RATE = 22;
    public const int HIT_RESIST_RATE = 23;
    public const int ADDITIONAL_DAMAGE = 24;
    public const int DAMAGE_TO_HUMAN = 25;
    public const int DAMAGE_TO_PET = 26;
    public const int RESIST_DAMAGE_FROM_HUMAN = 27;
    public const int RESIST_DAMAGE_FROM_PET = 28;
    public const int MODEL_SCALE = 29;
    public const int BATTLE_POWER_RATE = 30;
    public const int BASE_ATTR_END = 31;
    /// <summary>
    /// EXT_ATTR_START shares the value 64 with HP_VALUE_PERCENT, and ids 31 to 63 are unassigned,
    /// so an array sized CALC_ATTR_NUM has slots no id uses.
    /// </summary>
    public const int EXT_ATTR_START = 64;
    public const int HP_VALUE_PERCENT = 64;
    public const int MP_VALUE_PERCENT = 65;
    public const int HP_FULL_VALUE_PERCENT = 66;
    public const int MP_FULL_VALUE_PERCENT = 67;
    public const int ATTACK_VALUE_MIN_PERCENT = 68;
    public const int ATTACK_VALUE_MAX_PERCENT = 69;
    public const int DEFENCE_PERCENT = 70;
    public const int ATTACK_VALUE = 71;
    public const int ATTACK_VALUE_PERCENT = 72;
    public const int HIT_RATE_PERCENT = 73;
    public const int HIT_RESIST_RATE_PERCENT = 74;
    public const int MOVE_SPEED_PERCENT = 75;
    /// <summary>
    /// The _2 ids 76 to 84 repeat most percent kinds from HP_FULL_VALUE_PERCENT 66 onward under
    /// separate numbers, e.g. DEFENCE_PERCENT is 70 while DEFENCE_PERCENT_2 is 80.
    /// </summary>
    public const int HP_FULL_VALUE_PERCENT_2 = 76;
    public const int MP_FULL_VALUE_PERCENT_2 = 77;
    public const int ATTACK_VALUE_MIN_PERCENT_2 = 78;
    public const int ATTACK_VALUE_MAX_PERCENT_2 = 79;
    public const int DEFENCE_PERCENT_2 = 80;
    public const int ATTACK_VALUE_PERCENT_2 = 81;
    public const int HIT_RATE_PERCENT_2 = 82;
    public const int HIT_RESIST_RATE_PERCENT_2 = 83;
    public const int MOVE_SPEED_PERCENT_2 = 84;
    public const int ALL_BASIC_ATTR_PERCENT = 85;
    public const int EXT_ATTR_END = 86;
    public const int HP_DEC = 87;
    public const int MP_DEC = 88;
    public const int HP_HEAL = 89;
    public const int CALC_ATTACK_MULTI_RATE = 90;
    public const int CALC_ATTR_NUM = 91;
}

}
