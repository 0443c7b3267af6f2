/*
 * Sort directions ASC 0 and DESC 1; NULL -1 lies outside both.
 */
namespace cfg.exchange {

public sealed class SortOrder 
{
    public const int NULL = -1;
    public const int ASC = 0;
    public const int DESC = 1;
}

}
