/*
 * Reads four ints in order: weekday, hour, minute, second. Nothing here checks their ranges, and
 * WeekTimeRange reads two of these one after the other.
 */
namespace cfg.common
{
public sealed class WeekTime : CfgObject
{
    public const int TYPEID = 1690863642;
    public readonly int weekday;
    public readonly int hour;
    public readonly int minute;
    public readonly int second;
    
    public override int GetTypeId() { return TYPEID; }

    public WeekTime(DataStream fs)
    {
        this.weekday = fs.GetInt();
        this.hour = fs.GetInt();
        this.minute = fs.GetInt();
        this.second = fs.GetInt();
    }
}

}
