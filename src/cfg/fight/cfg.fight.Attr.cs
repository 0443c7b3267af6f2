/*
 * Reads a full attribute row of 26 floats in a fixed order. The first seven, hp through
 * hitresistrate, match BasicAttr field for field, and the remaining nineteen, critrate through
 * resistdamagefrompet, match ExpandAttr in the same order. The field order differs from the
 * numbering in AttrId, so a field's position is not its AttrId value.
 */
namespace cfg.fight {

/** 属性表
*/
public sealed class Attr : CfgObject 
{
    public const int TYPEID = 1905959161;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// hp and mp come before the attack range; attackvaluemin and attackvaluemax are read as two
    /// separate floats, and nothing here checks that min is at most max.
    /// </summary>
    public readonly float hp;
    public readonly float mp;
    public readonly float attackvaluemin;
    public readonly float attackvaluemax;
    public readonly float defence;
    public readonly float hitrate;
    public readonly float hitresistrate;
    public readonly float critrate;
    public readonly float critvalue;
    public readonly float critresistrate;
    public readonly float critresistvalue;
    public readonly float excellentrate;
    public readonly float excellentvalue;
    public readonly float excellentresistrate;
    public readonly float excellentresistvalue;
    public readonly float lucky;
    public readonly float attackmultirate;
    public readonly float defencemultirate;
    public readonly float abnormalresistrate;
    public readonly float abnormalhitrate;
    public readonly float movespeed;
    public readonly float heal;
    public readonly float damagetohuman;
    public readonly float damagetopet;
    public readonly float resistdamagefromhuman;
    public readonly float resistdamagefrompet;

    /// <summary>
    /// Each GetFloat consumes the next value, so inserting, removing or reordering a line shifts
    /// every later field; the data must be written in exactly this order.
    /// </summary>
    public Attr(DataStream fs)
    {
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.attackvaluemin = fs.GetFloat();
        this.attackvaluemax = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hitrate = fs.GetFloat();
        this.hitresistrate = fs.GetFloat();
        this.critrate = fs.GetFloat();
        this.critvalue = fs.GetFloat();
        this.critresistrate = fs.GetFloat();
        this.critresistvalue = fs.GetFloat();
        this.excellentrate = fs.GetFloat();
        this.excellentvalue = fs.GetFloat();
        this.excellentresistrate = fs.GetFloat();
        this.excellentresistvalue = fs.GetFloat();
        this.lucky = fs.GetFloat();
        this.attackmultirate = fs.GetFloat();
        this.defencemultirate = fs.GetFloat();
        this.abnormalresistrate = fs.GetFloat();
        this.abnormalhitrate = fs.GetFloat();
        this.movespeed = fs.GetFloat();
        this.heal = fs.GetFloat();
        this.damagetohuman = fs.GetFloat();
        this.damagetopet = fs.GetFloat();
        this.resistdamagefromhuman = fs.GetFloat();
        this.resistdamagefrompet = fs.GetFloat();
    }

}

}
