/*
 * Reads one camp id and then a count followed by that many int relation entries; a count of zero
 * or less gives an empty relations list.
 */
namespace cfg.fight {
using System.Collections.Generic;

/** 阵营相互关系
*/
public sealed class CampRelation : CfgObject 
{
    public const int TYPEID = 1110967973;
    public override int GetTypeId() { return TYPEID; }

    public readonly int camp;
    public readonly List<int> relations = new List<int>();
    public CampRelation(DataStream fs)
    {
        this.camp = fs.GetInt();
        int _n_relations = fs.GetInt();
        while (_n_relations-- > 0)
        {
            relations.Add(fs.GetInt());
        }
    }

}

}
