/*
 * Describes one ride and reads it in a single constructor. The order is: identity and display
 * strings, a count-prefixed battle property list, and acquisition fields with nested MinVipLevel
 * and YuanBao readers. A long run of float motion and placement values follows, then a rigging
 * point string, more floats, and finally the rotation data. Near the end the read order differs
 * from the declarations: rotateplayer is read before the rotation list even though it is declared
 * after it. Every value is positional, so inserting, removing or retyping any read shifts all the
 * values after it.
 */
namespace cfg.equip
{
/// <summary>
/// 坐骑表
/// </summary>
public sealed partial class Riding : CfgObject
{
    public const int TYPEID = -2113001315;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    /// <summary>
    /// 名字
    /// </summary>
    public readonly string name;

    /// <summary>
    /// 图标
    /// </summary>
    public readonly string icon;

    /// <summary>
    /// 展示顺序
    /// </summary>
    public readonly int displayorder;

    /// <summary>
    /// 显示类型
    /// </summary>
    public readonly int showmode;

    /// <summary>
    /// 模型
    /// </summary>
    public readonly string modelname;

    /// <summary>
    /// 外观介绍
    /// </summary>
    public readonly string introduction;

    /// <summary>
    /// 战斗属性
    /// </summary>
    public readonly System.Collections.Generic.List<EquipPropertyData> battleproperty = new System.Collections.Generic.List<EquipPropertyData>();

    /// <summary>
    /// 获取方式
    /// </summary>
    public readonly string gain;

    /// <summary>
    /// 获取途径跳转页面
    /// </summary>
    public readonly string gainpage;

    /// <summary>
    /// 快速购买标识
    /// </summary>
    public readonly bool quickbuy;

    /// <summary>
    /// 获取条件
    /// </summary>
    public readonly cfg.cmd.condition.MinVipLevel viplimit;

    /// <summary>
    /// 价格
    /// </summary>
    public readonly cfg.cmd.condition.YuanBao price;

    public readonly int ridingmotion;

    /// <summary>
    /// 品质
    /// </summary>
    public readonly int quality;

    /// <summary>
    /// 战斗属性加成 万分比
    /// </summary>
    public readonly float speedbuff;

    /// <summary>
    /// 骑行高度
    /// </summary>
    public readonly float ridingheight;

    /// <summary>
    /// The height and speed floats from here on are read one after another with GetFloat. A swapped
    /// pair would load silently with the wrong values instead of failing.
    /// </summary>
    public readonly float initalminhigh;

    public readonly float initalmaxhigh;

    public readonly float upspeed;

    public readonly float downspeed;

    public readonly float ridespeed;

    public readonly float flyspeed;

    public readonly float initialheightinride;

    public readonly float initialheightinfly;

    public readonly string riggingpoint;

    public readonly float scale;

    public readonly float rotationy;

    public readonly float height;

    /// <summary>
    /// Declared before rotateplayer but read after it. The constructor's order is the one that must
    /// match the stream.
    /// </summary>
    public readonly System.Collections.Generic.List<float> rotation = new System.Collections.Generic.List<float>();

    public readonly bool rotateplayer;

    /// <summary>
    /// These are compile-time constants and are not part of the stream record.
    /// </summary>
    public const int OPEN_LEVEL = 0;
    public const int RECOVERRIDE_TIME = 2;
    public const int PORTAL_HEIGHT = 5;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Riding(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.displayorder = fs.GetInt();
        this.showmode = fs.GetInt();
        this.modelname = fs.GetString();
        this.introduction = fs.GetString();
        {
            // Each entry reads a property type and a float value. A count of zero or less leaves
            // battleproperty empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = new EquipPropertyData(fs);
                this.battleproperty.Add(v);
            }

        }
        this.gain = fs.GetString();
        this.gainpage = fs.GetString();
        this.quickbuy = fs.GetBool();
        // The nested conditions consume their own bytes between quickbuy and ridingmotion.
        this.viplimit = new cfg.cmd.condition.MinVipLevel(fs);
        this.price = new cfg.cmd.condition.YuanBao(fs);
        this.ridingmotion = fs.GetInt();
        this.quality = fs.GetInt();
        this.speedbuff = fs.GetFloat();
        this.ridingheight = fs.GetFloat();
        this.initalminhigh = fs.GetFloat();
        this.initalmaxhigh = fs.GetFloat();
        this.upspeed = fs.GetFloat();
        this.downspeed = fs.GetFloat();
        this.ridespeed = fs.GetFloat();
        this.flyspeed = fs.GetFloat();
        this.initialheightinride = fs.GetFloat();
        this.initialheightinfly = fs.GetFloat();
        this.riggingpoint = fs.GetString();
        this.scale = fs.GetFloat();
        this.rotationy = fs.GetFloat();
        this.height = fs.GetFloat();
        // This read must stay before the rotation list read to match the stream layout.
        this.rotateplayer = fs.GetBool();
        {
            // This is the final read of the record. A count of zero or less leaves rotation empty.
            int n = fs.GetInt(); while(n-- > 0)
            {
                var v = fs.GetFloat();
                rotation.Add(v);
            }

        }
    }

}
}
