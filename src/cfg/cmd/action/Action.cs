/*
 * Abstract base for actions. Its constructor reads nothing from the stream.
 */
namespace cfg.cmd.action
{
public abstract class Action : CfgObject
{
    
    
    public Action(DataStream fs)
    {
    }
}

}
