/*
 * Action subclass that reads an integer id and then a float range, after the shared base fields.
 */
namespace cfg.ectype
{
public sealed partial class AlertRange : Action
{
    public const int TYPEID = -820350675;
    public override int GetTypeId() { return TYPEID; }

    public readonly int id;

    public readonly float range;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AlertRange(DataStream fs)
        : base(fs)
    {
        this.id = fs.GetInt();
        this.range = fs.GetFloat();
    }

}
}
