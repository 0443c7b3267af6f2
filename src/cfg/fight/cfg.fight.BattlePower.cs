/*
 * Reads fifteen floats for the battle power calculation, one per attribute group, in a fixed
 * stream order.
 */
namespace cfg.fight {

/** 战力计算
*/
public sealed class BattlePower : CfgObject 
{
    public const int TYPEID = 2021636901;
    public override int GetTypeId() { return TYPEID; }

    public readonly float hp;
    public readonly float mp;
    public readonly float minatk;
    public readonly float maxatk;
    public readonly float defence;
    public readonly float hit;
    public readonly float hitresist;
    /// <summary>
    /// crit, excellent, luck and abnormal are single values here, unlike Attr, which splits crit
    /// and excellent into rate, value and resist fields.
    /// </summary>
    public readonly float crit;
    public readonly float excellent;
    public readonly float luck;
    public readonly float abnormal;
    /// <summary>
    /// The last four, skilllevel through talismanrate, have no matching field in Attr; the reading
    /// order must stay as written or every later value shifts.
    /// </summary>
    public readonly float skilllevel;
    public readonly float addtionaldamage;
    public readonly float talismanawakebonus;
    public readonly float talismanrate;

    public BattlePower(DataStream fs)
    {
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.minatk = fs.GetFloat();
        this.maxatk = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hit = fs.GetFloat();
        this.hitresist = fs.GetFloat();
        this.crit = fs.GetFloat();
        this.excellent = fs.GetFloat();
        this.luck = fs.GetFloat();
        this.abnormal = fs.GetFloat();
        this.skilllevel = fs.GetFloat();
        this.addtionaldamage = fs.GetFloat();
        this.talismanawakebonus = fs.GetFloat();
        this.talismanrate = fs.GetFloat();
    }

}

}
