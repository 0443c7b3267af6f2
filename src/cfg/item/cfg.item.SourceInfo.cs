/*
 * Reads one source entry: two strings, desc and dlgname, then three tab index ints in order
 * tabindex1 to tabindex3, matching the stream layout.
 */
namespace cfg.item {

public sealed class SourceInfo : CfgObject 
{
    public const int TYPEID = 1628092346;
    public override int GetTypeId() { return TYPEID; }

    public readonly string desc;
    public readonly string dlgname;
    public readonly int tabindex1;
    public readonly int tabindex2;
    public readonly int tabindex3;

    public SourceInfo(DataStream fs)
    {
        this.desc = fs.GetString();
        this.dlgname = fs.GetString();
        this.tabindex1 = fs.GetInt();
        this.tabindex2 = fs.GetInt();
        this.tabindex3 = fs.GetInt();
    }

}

}
