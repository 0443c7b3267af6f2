/*
 * Flower item: after the ItemBasic fields, reads three ints, flowertype, frienddegree and
 * charmdegree, then the image string, in that stream order.
 */
namespace cfg.item {

/** 鲜花物品
*/
public sealed class ItemFlower : ItemBasic 
{
    public new const int TYPEID = 65536927;
    public override int GetTypeId() { return TYPEID; }

    public readonly int flowertype;
    public readonly int frienddegree;
    public readonly int charmdegree;
    public readonly string image;

    public ItemFlower(DataStream fs) : base(fs)
    {
        this.flowertype = fs.GetInt();
        this.frienddegree = fs.GetInt();
        this.charmdegree = fs.GetInt();
        this.image = fs.GetString();
    }

}

}
