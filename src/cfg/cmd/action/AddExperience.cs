/*
 * Abstract action base that reads one long amount for its subclasses.
 */
namespace cfg.cmd.action
{
public abstract class AddExperience : cfg.cmd.action.Action
{
    public readonly long amount;
    
    public AddExperience(DataStream fs) : base(fs)
    {
        this.amount = fs.GetLong();
    }
}

}
