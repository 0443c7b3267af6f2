namespace cfg.equip
{
public sealed partial class sfxInfo : CfgObject
{
    public const int TYPEID = -1924051189;
    public override int GetTypeId() { return TYPEID; }

    /// <summary>
    /// 光效
    /// </summary>
    public readonly int sfxid;

    /// <summary>
    /// 1=地图sfx,2=模型挂点sfx
    /// </summary>
    public readonly int sfxtype;

    /// <summary>
    /// 光效挂点
    /// </summary>
    public readonly string attachpoint;

    /// <summary>
    /// 光效资源路径
    /// </summary>
    public readonly string path;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public sfxInfo(DataStream fs)
    {
        // Per its comment, sfxtype is 1 for a map effect and 2 for a model attach-point effect.
        this.sfxid = fs.GetInt();
        this.sfxtype = fs.GetInt();
        this.attachpoint = fs.GetString();
        this.path = fs.GetString();
    }

}
}
