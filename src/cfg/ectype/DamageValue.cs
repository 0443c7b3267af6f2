/*
 * A condition that reads an id, then op and value as strings, unlike CheckVariator, which reads
 * both as ints.
 */
namespace cfg.ectype {
using cfg.ectype;

public sealed class DamageValue : ExeCondition {
    public const int TYPEID = -2147243818;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly string op;
    public readonly string value;

    public DamageValue(DataStream fs) : base(fs) {
        id = fs.GetInt();
        op = fs.GetString();
        value = fs.GetString();
    }
}

}
