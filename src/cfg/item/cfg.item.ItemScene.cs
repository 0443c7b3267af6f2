/*
 * Scene item: after the ItemBasic fields, reads mineralid, the actionname string, then posoffset
 * as an int, in that stream order.
 */
namespace cfg.item {

/** 场景素材
*/
public sealed class ItemScene : ItemBasic 
{
    public new const int TYPEID = 290936520;
    public override int GetTypeId() { return TYPEID; }

    public readonly int mineralid;
    public readonly string actionname;
    public readonly int posoffset;

    public ItemScene(DataStream fs) : base(fs)
    {
        this.mineralid = fs.GetInt();
        this.actionname = fs.GetString();
        this.posoffset = fs.GetInt();
    }

}

}
