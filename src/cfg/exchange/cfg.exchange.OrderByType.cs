/*
 * Sort keys 0 to 2, NULL is -1; TYPE_NUM 3 counts them.
 */
namespace cfg.exchange {

public sealed class OrderByType 
{
    public const int NULL = -1;
    public const int LEVEL = 0;
    public const int APRICE = 1;
    public const int TOTAL_PRICE = 2;
    public const int TYPE_NUM = 3;
}

}
