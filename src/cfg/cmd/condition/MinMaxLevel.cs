/*
 * Reads an int min and then an int max. Nothing checks that min is not greater than max.
 */
namespace cfg.cmd.condition
{
public sealed class MinMaxLevel : cfg.cmd.condition.Condition
{
    public const int TYPEID = 447698369;
    public readonly int min;
    public readonly int max;
    
    public override int GetTypeId() { return TYPEID; }

    public MinMaxLevel(DataStream fs) : base(fs)
    {
        this.min = fs.GetInt();
        this.max = fs.GetInt();
    }
}

}
