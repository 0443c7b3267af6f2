/*
 * Task item that reads only the shared ItemBasic fields and adds none.
 */
namespace cfg.item {

/** 任务物品
*/
public sealed class ItemTask : ItemBasic 
{
    public new const int TYPEID = -821870647;
    public override int GetTypeId() { return TYPEID; }

    public ItemTask(DataStream fs) : base(fs)
    {
    }

}

}
