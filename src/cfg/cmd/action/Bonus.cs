/*
 * Abstract Action subtype for rewards. Its constructor reads no stream data.
 */
namespace cfg.cmd.action
{
/**
* 奖励
*/
public abstract class Bonus : cfg.cmd.action.Action
{
    
    
    public Bonus(DataStream fs) : base(fs)
    {
    }
}

}
