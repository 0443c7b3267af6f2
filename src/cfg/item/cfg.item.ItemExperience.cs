/*
 * After the ItemBasic fields, reads a string and passes it to GetObject, casting the result to
 * AddExperience; a result of another type throws InvalidCastException.
 */
namespace cfg.item {

/** 经验物品
*/
public sealed class ItemExperience : ItemBasic 
{
    public new const int TYPEID = -949247826;
    public override int GetTypeId() { return TYPEID; }

    public readonly cfg.cmd.action.AddExperience effect;

    public ItemExperience(DataStream fs) : base(fs)
    {
        this.effect = (cfg.cmd.action.AddExperience)fs.GetObject(fs.GetString());
    }

}

}
