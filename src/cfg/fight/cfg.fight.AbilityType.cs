/*
 * Names eight ability kinds as consecutive ints 0 to 7, with NULL -1 outside that range, so any
 * valid value can also serve as an index 0 to 7.
 */
namespace cfg.fight {

public sealed class AbilityType 
{
    public const int NULL = -1;
    public const int NORMAL_ATTACK = 0;
    public const int SKILL_ATTACK = 1;
    public const int MOVE = 2;
    public const int BEATTACKED = 3;
    public const int AI = 4;
    public const int BEHEAL = 5;
    public const int NOT_IMMUNE_DEBUFF = 6;
    public const int NOT_POSITIVE_BUFF = 7;
}

}
