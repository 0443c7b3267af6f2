/*
 * An Area subtype that reads its base data, then one curve id.
 */
namespace cfg.ectype {

public sealed class CurveArea : Area {
    public const int TYPEID = -1811066704;
    public override int GetTypeId() { return TYPEID; }

    public readonly int curveid; // 配置曲线

    public CurveArea(DataStream fs) : base(fs) {
        curveid = fs.GetInt();
    }
}

}
