/*
 * Gemstone item: after the ItemBasic fields, reads four ints, previd, composecost, type1 and
 * type2, then an EquipPropertyData record that consumes its own fields from the same stream.
 */
namespace cfg.item {

/** 宝石材料
*/
public sealed class ItemGemstone : ItemBasic 
{
    public new const int TYPEID = -1678775622;
    public override int GetTypeId() { return TYPEID; }

    public readonly int previd;
    public readonly int composecost;
    public readonly int type1;
    public readonly int type2;
    public readonly cfg.equip.EquipPropertyData property;

    public ItemGemstone(DataStream fs) : base(fs)
    {
        this.previd = fs.GetInt();
        this.composecost = fs.GetInt();
        this.type1 = fs.GetInt();
        this.type2 = fs.GetInt();
        this.property = new cfg.equip.EquipPropertyData(fs);
    }

}

}
