/*
 * Agent kinds are distinct powers of two, so they can be combined by bitwise OR into a mask, e.g.
 * PLAYER | PET gives 65.
 */
namespace cfg.fight {

/**
* @brief 战斗对象类型
*/
public sealed class AgentType 
{
    public const int NULL = -1;
    public const int PLAYER = 1;
    public const int MONSTER = 2;
    public const int NPC = 4;
    public const int ITEM = 8;
    public const int MINE = 16;
    public const int FAKE_PLAYER = 32;
    public const int PET = 64;
    public const int RUNE = 128;
}

}
