/*
 * Reads one trade index row: id, then name as an int rather than text, then displayname as a
 * string, then parentindex, each in stream order.
 */
namespace cfg.exchange {

/** 交易分类
*/
public sealed class ExchangeIndex : CfgObject 
{
    public const int TYPEID = -1489575794;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly int name;
    public readonly string displayname;
    public readonly int parentindex;

    public ExchangeIndex(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetInt();
        this.displayname = fs.GetString();
        this.parentindex = fs.GetInt();
    }

}

}
