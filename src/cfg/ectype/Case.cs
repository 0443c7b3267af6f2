/*
 * One branch of a script: a list of conditions and a single action, each built polymorphically
 * from the stream.
 */
namespace cfg.ectype {

public sealed class Case : CfgObject {
    public const int TYPEID = 1772688412;
    public override int GetTypeId() { return TYPEID; }

    public readonly System.Collections.Generic.List<cfg.ectype.ExeCondition> conditions = new System.Collections.Generic.List<cfg.ectype.ExeCondition>();
    public readonly cfg.ectype.Action action;

    public Case(DataStream fs) {
        for (int n = fs.GetInt(); n-- > 0;) {
            // Each element is stored as a type-name string followed by its data. GetObject builds
            // it from that name, and the cast throws InvalidCastException if the result is not an
            // ExeCondition.
            conditions.Add((ExeCondition)fs.GetObject(fs.GetString()));
        }
        action = (Action)fs.GetObject(fs.GetString());
    }
}

}
