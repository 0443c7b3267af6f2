/*
 * After ItemSource's id and name, reads a count and that many SourceInfo records; a count of zero
 * or less leaves sourcelist empty.
 */
namespace cfg.item {
using System.Collections.Generic;

public sealed class MultiSource : ItemSource 
{
    public new const int TYPEID = -1228134269;
    public override int GetTypeId() { return TYPEID; }

    public readonly List<SourceInfo> sourcelist = new List<SourceInfo>();
    public MultiSource(DataStream fs) : base(fs)
    {
        int _n_sourcelist = fs.GetInt();
        while (_n_sourcelist-- > 0)
        {
            sourcelist.Add(new SourceInfo(fs));
        }
    }

}

}
