/*
 * Reads nineteen floats in the same order as the fields of Attr that follow hitresistrate, from
 * critrate to resistdamagefrompet.
 */
namespace cfg.fight {

/** 扩展属性表
*/
public sealed class ExpandAttr : CfgObject 
{
    public const int TYPEID = 1875947699;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// Crit and excellent each come as four floats, rate, value, resist rate and resist value, so
    /// each attack figure is followed by its resist counterpart two places later.
    /// </summary>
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
    /// <summary>
    /// The last four pair damage dealt to human and pet targets with resistance to damage from
    /// each.
    /// </summary>
    public readonly float damagetohuman;
    public readonly float damagetopet;
    public readonly float resistdamagefromhuman;
    public readonly float resistdamagefrompet;

    /// <summary>
    /// Each GetFloat consumes the next value from the stream, so the line order here is the data
    /// layout; moving one line misassigns it and every field after it.
    /// </summary>
    public ExpandAttr(DataStream fs)
    {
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
