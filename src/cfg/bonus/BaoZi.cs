/*
 * Reads one record from a DataStream in a fixed order: five ints, then an action.TiLi, then a
 * condition.YuanBao.
 */
namespace cfg.bonus
{
public sealed class BaoZi : CfgObject
{
    public const int TYPEID = 1196215846;
    public readonly int mealtype;
    public readonly int starthour;
    public readonly int startminute;
    public readonly int endhour;
    public readonly int endminute;
    public readonly cfg.cmd.action.TiLi gettili;
    public readonly cfg.cmd.condition.YuanBao requireyuanbao;
    
    public override int GetTypeId() { return TYPEID; }

    public BaoZi(DataStream fs)
    {
        this.mealtype = fs.GetInt();
        this.starthour = fs.GetInt();
        this.startminute = fs.GetInt();
        this.endhour = fs.GetInt();
        this.endminute = fs.GetInt();
        // The two nested constructors keep reading from the same stream position, so they must
        // come after the five ints, or every later value would be misread.
        this.gettili = new cfg.cmd.action.TiLi(fs);
        this.requireyuanbao = new cfg.cmd.condition.YuanBao(fs);
    }
}

}
