namespace cfg.ectype
{
public abstract partial class Area : CfgObject
{
    /// <summary>
    /// DESERIALIZE
    /// </summary>
    public Area(DataStream fs)
    {
    }

}
}
