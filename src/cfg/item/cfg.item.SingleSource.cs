/*
 * After ItemSource's id and name, reads exactly one SourceInfo record from the stream.
 */
namespace cfg.item {

public sealed class SingleSource : ItemSource 
{
    public new const int TYPEID = 1996271252;
    public override int GetTypeId() { return TYPEID; }

    public readonly SourceInfo source;

    public SingleSource(DataStream fs) : base(fs)
    {
        this.source = new SourceInfo(fs);
    }

}

}
