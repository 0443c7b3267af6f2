/*
 * Reads one generator row: groupid, the whatisthis string, then a count and that many
 * AccessoryProperty entries, each reading its own fields from the same stream. A count of zero or
 * less yields an empty propertylist.
 */
namespace cfg.equip {
using System.Collections.Generic;

/** 饰品生成假数据表
*/
public sealed class AccessoryGenerate : CfgObject 
{
    public const int TYPEID = 500266175;
    public override int GetTypeId() { return TYPEID; }

    /** 组id
    */
    public readonly int groupid;
    public readonly string whatisthis;
    public readonly List<AccessoryProperty> propertylist = new List<AccessoryProperty>();
    public AccessoryGenerate(DataStream fs)
    {
        this.groupid = fs.GetInt();
        this.whatisthis = fs.GetString();
        int _n_propertylist = fs.GetInt();
        while (_n_propertylist-- > 0)
        {
            propertylist.Add(new AccessoryProperty(fs));
        }
    }

}

}
