/*
 * Action subclass that reads one string into content, after the base has read actionid and
 * isglobal.
 */
namespace cfg.ectype
{
public sealed partial class AddDescription : Action
{
    public const int TYPEID = 606934663;
    public override int GetTypeId() { return TYPEID; }

    public readonly string content;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public AddDescription(DataStream fs)
        : base(fs)
    {
        this.content = fs.GetString();
    }

}
}
