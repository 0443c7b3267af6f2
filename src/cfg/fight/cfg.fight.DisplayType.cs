/*
 * Display modes 1 to 3; 0 is unassigned and NULL is -1.
 */
namespace cfg.fight {

public sealed class DisplayType 
{
    public const int NULL = -1;
    public const int NORMAL = 1;
    public const int ROUND = 2;
    public const int PERCENT = 3;
}

}
