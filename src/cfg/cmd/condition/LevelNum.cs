/*
 * A standalone CfgObject, not a Condition, that reads an int level and then an int num.
 */
namespace cfg.cmd.condition
{
public sealed class LevelNum : CfgObject
{
    public const int TYPEID = -2114385165;
    public readonly int level;
    public readonly int num;
    
    public override int GetTypeId() { return TYPEID; }

    public LevelNum(DataStream fs)
    {
        this.level = fs.GetInt();
        this.num = fs.GetInt();
    }
}

}
