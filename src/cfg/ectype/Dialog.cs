/*
 * An Action for a dialog line. It reads its base data, then nine fields in which two bools are
 * mixed among the ints and the content string.
 */
namespace cfg.ectype {

public sealed class Dialog : Action {
    public const int TYPEID = -1512961228;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly bool isbubble;
    public readonly int speakertype;
    public readonly int time;
    public readonly int audioid;
    public readonly string content;
    public readonly int side;
    public readonly bool isstop;
    public readonly int dialogtype;

    public Dialog(DataStream fs) : base(fs) {
        id = fs.GetInt();
        // The bool reads sit at fixed places in the stream: this one comes after id, and isstop
        // comes after side. Swapping one with an int read misaligns all later fields.
        isbubble = fs.GetBool();
        speakertype = fs.GetInt();
        time = fs.GetInt();
        audioid = fs.GetInt();
        content = fs.GetString();
        side = fs.GetInt();
        isstop = fs.GetBool();
        dialogtype = fs.GetInt();
    }
}

}
