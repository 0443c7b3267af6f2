/*
 * Abstract layer between Equip and the subtypes Cloth, Hat, Shoe and Weapon. It lets Equip read
 * its fields first. It then reads the profession limit, next id, extra equip id, upgrade cost,
 * carrying count, recommend rate and a property list. Subtypes read their own fields only after
 * all of these.
 */
namespace cfg.equip
{
public abstract partial class MainEquip : Equip
{
    /// <summary>
    /// 职业限制
    /// </summary>
    public readonly cfg.cmd.condition.ProfessionLimit professionlimit;

    public readonly int nextid;

    /// <summary>
    /// 相应的附属装备
    /// </summary>
    public readonly int extraequipid;

    /// <summary>
    /// 升级消耗
    /// </summary>
    public readonly cfg.cmd.condition.XuNiBi upgradecurrencycost;

    /// <summary>
    /// 携带道具上限，对应clientconfig  params 0
    /// </summary>
    public readonly int carryingitemnum;

    public readonly float recommendrate;

    public readonly System.Collections.Generic.List<EquipPropertyData> property = new System.Collections.Generic.List<EquipPropertyData>();

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public MainEquip(DataStream fs)
        : base(fs)
    {
        this.professionlimit = new cfg.cmd.condition.ProfessionLimit(fs);
        this.nextid = fs.GetInt();
        this.extraequipid = fs.GetInt();
        this.upgradecurrencycost = new cfg.cmd.condition.XuNiBi(fs);
        this.carryingitemnum = fs.GetInt();
        this.recommendrate = fs.GetFloat();
        {
            // This is the last read of this layer. A count of zero or less leaves property empty,
            // and subtype reads start right after it.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EquipPropertyData(fs);
                this.property.Add(v);
            }

        }
    }

}
}
