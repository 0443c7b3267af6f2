/*
 * Reads an int id, then four strings in a fixed order: qingyun, tianyin, guiwang, hehuan. Each
 * GetString call takes the next string, so reordering the reads would swap the fields' contents.
 */
namespace cfg.common
{
public sealed class WildcardProfession : CfgObject
{
    public const int TYPEID = 700854895;
    public readonly int id;
    public readonly string qingyun;
    public readonly string tianyin;
    public readonly string guiwang;
    public readonly string hehuan;
    
    public override int GetTypeId() { return TYPEID; }

    public WildcardProfession(DataStream fs)
    {
        this.id = fs.GetInt();
        this.qingyun = fs.GetString();
        this.tianyin = fs.GetString();
        this.guiwang = fs.GetString();
        this.hehuan = fs.GetString();
    }
}

}
