/*
 * Medicine item: after the ItemBasic fields, reads buffid, hp and mp, then a GroupCoolDown built
 * from the stream, then medicinetype and roundicon. The cooldown record sits between plain fields,
 * so its bytes must appear at that point.
 */
namespace cfg.item {

/** 药品
*/
public sealed class ItemMedicine : ItemBasic 
{
    public new const int TYPEID = -79257986;
    public override int GetTypeId() { return TYPEID; }

    public readonly int buffid;
    public readonly int hp;
    public readonly int mp;
    public readonly cfg.cmd.condition.GroupCoolDown cdgroup;
    public readonly int medicinetype;
    public readonly string roundicon;

    public ItemMedicine(DataStream fs) : base(fs)
    {
        this.buffid = fs.GetInt();
        this.hp = fs.GetInt();
        this.mp = fs.GetInt();
        this.cdgroup = new cfg.cmd.condition.GroupCoolDown(fs);
        this.medicinetype = fs.GetInt();
        this.roundicon = fs.GetString();
    }

}

}
