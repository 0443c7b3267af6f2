/*
 * Wraps a single int, type, read from the stream; the AttrSequence lists are made of these.
 */
namespace cfg.fight {

public sealed class AttrIdType : CfgObject 
{
    public const int TYPEID = 827144526;
    public override int GetTypeId() { return TYPEID; }

    public readonly int type;

    public AttrIdType(DataStream fs)
    {
        this.type = fs.GetInt();
    }

}

}
