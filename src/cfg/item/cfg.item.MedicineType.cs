/*
 * Medicine kinds WHITE 0 and GREEN 1; NULL -1 marks neither.
 */
namespace cfg.item {

public sealed class MedicineType 
{
    public const int NULL = -1;
    public const int WHITE = 0;
    public const int GREEN = 1;
}

}
