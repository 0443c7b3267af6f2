/*
 * Reads one accessory property entry as propertyid, weight, minvalue and maxvalue in that order;
 * the constructor does not check that minvalue is at most maxvalue.
 */
namespace cfg.equip {

public sealed class AccessoryProperty : CfgObject 
{
    public const int TYPEID = 1991720223;
    public override int GetTypeId() { return TYPEID; }

    public readonly int propertyid;
    public readonly int weight;
    public readonly float minvalue;
    public readonly float maxvalue;

    public AccessoryProperty(DataStream fs)
    {
        this.propertyid = fs.GetInt();
        this.weight = fs.GetInt();
        this.minvalue = fs.GetFloat();
        this.maxvalue = fs.GetFloat();
    }

}

}
