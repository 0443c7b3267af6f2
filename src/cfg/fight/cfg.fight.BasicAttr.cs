/*
 * Reads seven floats, hp through hitresistrate, in the same order as the first seven fields of
 * Attr. The read order must match the data, since each GetFloat takes the next value.
 */
namespace cfg.fight {

/** 基础属性表
*/
public sealed class BasicAttr : CfgObject 
{
    public const int TYPEID = -825312969;
    public override int GetTypeId() { return TYPEID; }

    public readonly float hp;
    public readonly float mp;
    public readonly float attackvaluemin;
    public readonly float attackvaluemax;
    public readonly float defence;
    public readonly float hitrate;
    public readonly float hitresistrate;

    public BasicAttr(DataStream fs)
    {
        this.hp = fs.GetFloat();
        this.mp = fs.GetFloat();
        this.attackvaluemin = fs.GetFloat();
        this.attackvaluemax = fs.GetFloat();
        this.defence = fs.GetFloat();
        this.hitrate = fs.GetFloat();
        this.hitresistrate = fs.GetFloat();
    }

}

}
