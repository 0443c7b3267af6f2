/*
 * Reads one accessory quality row: level, then a count and that many EquipPropertyData records
 * into standard. JUDGE_COLOR_MAIN and the five rising JUDGE_COLOR_LIST values are fixed in code
 * and shared by all rows.
 */
namespace cfg.equip {
using System.Collections.Generic;

/** 饰品品质表id
*/
public sealed class AccessoryColor : CfgObject 
{
    public const int TYPEID = 1702437977;
    public override int GetTypeId() { return TYPEID; }

    /** 等级
    */
    public readonly int level;
    public readonly List<EquipPropertyData> standard = new List<EquipPropertyData>();
    /** 品质判定公式常数
    */
    public const float JUDGE_COLOR_MAIN = 5f;
    /** 品质判定公式常数
    */
    public readonly static double[] JUDGE_COLOR_LIST = new double[]{0.2, 0.35, 0.45, 0.6, 0.75};
    public AccessoryColor(DataStream fs)
    {
        this.level = fs.GetInt();
        int _n_standard = fs.GetInt();
        while (_n_standard-- > 0)
        {
            standard.Add(new EquipPropertyData(fs));
        }
    }

}

}
