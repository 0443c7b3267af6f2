/*
 * Camp ids run from ENEMY 0 to GOODMAN 7, with NULL -1 outside that range.
 */
namespace cfg.fight {

public sealed class CampType 
{
    public const int NULL = -1;
    public const int ENEMY = 0;
    public const int PLAYER = 1;
    public const int PLAYER_RED = 2;
    public const int PLAYER_BLUE = 3;
    public const int PLAYER1 = 4;
    public const int PLAYER2 = 5;
    public const int MINETOWER = 6;
    public const int GOODMAN = 7;
}

}
