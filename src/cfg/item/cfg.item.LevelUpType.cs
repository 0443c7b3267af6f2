/*
 * Level-up kinds 1 to 3; 0 is unused and NULL is -1.
 */
namespace cfg.item {

public sealed class LevelUpType 
{
    public const int NULL = -1;
    public const int ROLE_LEVEL = 1;
    public const int PET_LEVEL = 2;
    public const int TALISMAN_LEVEL = 3;
}

}
