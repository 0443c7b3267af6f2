/*
 * Abstract base that reads the fields shared by the item kinds. Each subclass constructor calls
 * base(fs) first, so these eighteen fields always come before the subclass's own fields in the
 * stream.
 */
namespace cfg.item {

public abstract class ItemBasic : CfgObject 
{
    public readonly int id;
    public readonly string name;
    public readonly string owner;
    public readonly int itemtype;
    public readonly string displayitemtype;
    public readonly string icon;
    public readonly int level;
    public readonly int quality;
    public readonly int prize;
    public readonly cfg.cmd.condition.Gender gender;
    public readonly cfg.cmd.condition.ProfessionLimit professionlimit;
    public readonly cfg.cmd.action.BindType bindtype;
    public readonly string introduction;
    public readonly cfg.cmd.condition.MinMaxLevel levellimit;
    public readonly int maxpile;
    public readonly bool batch;
    public readonly bool cansell;
    public readonly cfg.cmd.condition.DayLimit daylimit;

    public ItemBasic(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        this.owner = fs.GetString();
        this.itemtype = fs.GetInt();
        this.displayitemtype = fs.GetString();
        this.icon = fs.GetString();
        this.level = fs.GetInt();
        this.quality = fs.GetInt();
        this.prize = fs.GetInt();
        // gender, professionlimit, bindtype, levellimit and daylimit are built straight from the
        // same stream, each consuming its own bytes at this point, so their place between the
        // plain fields fixes the layout.
        this.gender = new cfg.cmd.condition.Gender(fs);
        this.professionlimit = new cfg.cmd.condition.ProfessionLimit(fs);
        this.bindtype = new cfg.cmd.action.BindType(fs);
        this.introduction = fs.GetString();
        this.levellimit = new cfg.cmd.condition.MinMaxLevel(fs);
        this.maxpile = fs.GetInt();
        this.batch = fs.GetBool();
        this.cansell = fs.GetBool();
        this.daylimit = new cfg.cmd.condition.DayLimit(fs);
    }

}

}
