/*
 * Holds two cost records read back to back from one stream, washcost (XuNiBi) before abandoncost
 * (YuanBao). Each constructor consumes its own bytes, so their order must match the data.
 */
namespace cfg.equip {

/** 饰品配置表id
*/
public sealed class AccessoryConfig : CfgObject 
{
    public const int TYPEID = 1236020492;
    public override int GetTypeId() { return TYPEID; }

    /** 洗练消耗
    */
    public readonly cfg.cmd.condition.XuNiBi washcost;
    /** 废弃饰品消耗元宝
    */
    public readonly cfg.cmd.condition.YuanBao abandoncost;

    public AccessoryConfig(DataStream fs)
    {
        this.washcost = new cfg.cmd.condition.XuNiBi(fs);
        this.abandoncost = new cfg.cmd.condition.YuanBao(fs);
    }

}

}
