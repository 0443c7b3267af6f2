/*
 * Reads one trade entry as id, name, index and defaultyuanbao in that order; the constructor must
 * consume fields in the same sequence the data was written.
 */
namespace cfg.exchange {

/** 交易
*/
public sealed class Exchange : CfgObject 
{
    public const int TYPEID = 1651957412;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly string name;
    public readonly int index;
    public readonly int defaultyuanbao;

    public Exchange(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.index = fs.GetInt();
        this.defaultyuanbao = fs.GetInt();
    }

}

}
