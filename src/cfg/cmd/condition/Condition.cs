/*
 * Abstract base for conditions. Its constructor consumes no stream data.
 */
namespace cfg.cmd.condition
{
public abstract class Condition : CfgObject
{
    
    
    public Condition(DataStream fs)
    {
    }
}

}
