/*
 * Integer constants for ride states. NULL (-1) is distinct from NONE (0).
 */
namespace cfg.equip
{
public sealed partial class RideType
{
    public const int NULL = -1;
    public const int NONE = 0;
    public const int WALK = 1;
    public const int FLY = 2;
}
}
