/*
 * A Rune subtype that adds one buff id after whatever the base constructor reads. Its TYPEID hides
 * the base constant through new.
 */
namespace cfg.ectype {

public sealed class BuffRune : Rune {
    public new const int TYPEID = 749419801;
    public override int GetTypeId() { return TYPEID; }

    public readonly int buffid;

    public BuffRune(DataStream fs) : base(fs) {
        buffid = fs.GetInt();
    }
}

}
