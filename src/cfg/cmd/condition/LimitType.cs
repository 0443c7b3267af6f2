/*
 * Holds int constants only. The class has no instance members and does no parsing.
 */
namespace cfg.cmd.condition
{
public sealed class LimitType
{
    public const int NULL = -1;
    public const int DAY = 1;
    public const int WEEK = 2;
    public const int LIFELONG = 4;
}

}
