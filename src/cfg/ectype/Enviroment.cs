/*
 * A name and value pair, both read as ints in that order.
 */
namespace cfg.ectype {

public sealed class Enviroment : CfgObject {
    public const int TYPEID = -791067357;
    public override int GetTypeId() { return TYPEID; }

    public readonly int name;
    public readonly int value;

    public Enviroment(DataStream fs) {
        name = fs.GetInt();
        value = fs.GetInt();
    }
}

}
