/*
 * Abstract base for the ectype actions. Each derived constructor chains here, so actionid and then
 * isglobal are the first two values read.
 */
namespace cfg.ectype
{
public abstract partial class Action : CfgObject
{
    public readonly int actionid;

    public readonly bool isglobal;

    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Action(DataStream fs)
    {
        // The base fields are read before any subclass field. Every derived record in the stream
        // therefore begins with this int and bool.
        this.actionid = fs.GetInt();
        this.isglobal = fs.GetBool();
    }

}
}
