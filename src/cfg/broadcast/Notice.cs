/*
 * Reads three strings and then a bool, in the order name, content, date, isnew. Changing that
 * order would misread the stream.
 */
namespace cfg.broadcast
{
public sealed class Notice : CfgObject
{
    public const int TYPEID = -1505243889;
    public readonly string name;
    public readonly string content;
    public readonly string date;
    public readonly bool isnew;
    
    public override int GetTypeId() { return TYPEID; }

    public Notice(DataStream fs)
    {
        this.name = fs.GetString();
        this.content = fs.GetString();
        this.date = fs.GetString();
        this.isnew = fs.GetBool();
    }
}

}
