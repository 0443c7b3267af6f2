/*
 * Builds a record by reading an int dayscount, then an action.Items list that is parsed from the
 * same stream.
 */
namespace cfg.bonus
{
public sealed class BeginnerBonus : CfgObject
{
    public const int TYPEID = 1140941492;
    public readonly int dayscount;
    public readonly cfg.cmd.action.Items bonuslist;
    
    public override int GetTypeId() { return TYPEID; }

    public BeginnerBonus(DataStream fs)
    {
        this.dayscount = fs.GetInt();
        this.bonuslist = new cfg.cmd.action.Items(fs);
    }
}

}
