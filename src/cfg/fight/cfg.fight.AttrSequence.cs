/*
 * Reads two count-prefixed lists of AttrIdType, basic then advance. Each element reads its own
 * int, and a count of zero or less leaves that list empty.
 */
namespace cfg.fight {
using System.Collections.Generic;

/** 属性序列
*/
public sealed class AttrSequence : CfgObject 
{
    public const int TYPEID = -2016054310;
    public override int GetTypeId() { return TYPEID; }

    public readonly List<AttrIdType> basic = new List<AttrIdType>();
    public readonly List<AttrIdType> advance = new List<AttrIdType>();
    public AttrSequence(DataStream fs)
    {
        int _n_basic = fs.GetInt();
        while (_n_basic-- > 0)
        {
            basic.Add(new AttrIdType(fs));
        }
        int _n_advance = fs.GetInt();
        while (_n_advance-- > 0)
        {
            advance.Add(new AttrIdType(fs));
        }
    }

}

}
