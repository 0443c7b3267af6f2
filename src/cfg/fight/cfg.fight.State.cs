/*
 * Reads one state row: id, the useinbuff flag, the modelpath string, then a count and that many
 * bool entries into abilities. A count of zero or less leaves abilities empty.
 */
namespace cfg.fight {
using System.Collections.Generic;

/** 状态
*/
public sealed class State : CfgObject 
{
    public const int TYPEID = -1028202871;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;
    public readonly bool useinbuff;
    public readonly string modelpath;
    public readonly List<bool> abilities = new List<bool>();
    public State(DataStream fs)
    {
        this.id = fs.GetInt();
        this.useinbuff = fs.GetBool();
        this.modelpath = fs.GetString();
        int _n_abilities = fs.GetInt();
        while (_n_abilities-- > 0)
        {
            abilities.Add(fs.GetBool());
        }
    }

}

}
