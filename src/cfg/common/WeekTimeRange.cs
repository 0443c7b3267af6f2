/*
 * Reads two WeekTime values directly, begintime then endtime, which is eight ints in total. No
 * order between the two times is checked.
 */
namespace cfg.common
{
public sealed class WeekTimeRange : CfgObject
{
    public const int TYPEID = -1671708349;
    public readonly WeekTime begintime;
    public readonly WeekTime endtime;
    
    public override int GetTypeId() { return TYPEID; }

    public WeekTimeRange(DataStream fs)
    {
        this.begintime = new WeekTime(fs);
        this.endtime = new WeekTime(fs);
    }
}

}
