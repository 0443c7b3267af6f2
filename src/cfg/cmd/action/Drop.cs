/*
 * A Bonus that holds one int dropid. The base constructors consume nothing from the stream before
 * it.
 */
namespace cfg.cmd.action
{
/**
* 从掉落表中掉落
*/
public sealed class Drop : cfg.cmd.action.Bonus
{
    public const int TYPEID = -1416423543;
    /**
     * 掉落表ID
     */
    public readonly int dropid;
    
    public override int GetTypeId() { return TYPEID; }

    public Drop(DataStream fs) : base(fs)
    {
        this.dropid = fs.GetInt();
    }
}

}
