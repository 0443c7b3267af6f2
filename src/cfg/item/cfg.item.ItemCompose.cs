/*
 * Reads one compose row: id, targetid, a required Items record, then a string passed to GetObject
 * whose result is cast to Bonus; a result of another type throws InvalidCastException.
 */
namespace cfg.item {

/** 物品合成
*/
public sealed class ItemCompose : CfgObject 
{
    public const int TYPEID = -547024690;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int targetid;
    public readonly cfg.cmd.condition.Items requireitem;
    public readonly cfg.cmd.action.Bonus getbonus;

    public ItemCompose(DataStream fs)
    {
        this.id = fs.GetInt();
        this.targetid = fs.GetInt();
        this.requireitem = new cfg.cmd.condition.Items(fs);
        this.getbonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
    }

}

}
