/*
 * Abstract base reading an id and a name before any subclass fields.
 */
namespace cfg.item {

public abstract class ItemSource : CfgObject 
{
    public readonly int id;
    public readonly string name;

    public ItemSource(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
    }

}

}
