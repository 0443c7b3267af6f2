/*
 * Reads one attribute text row: attrtype, text, displaytype and spritename, alternating int and
 * string in that order to match the stream layout.
 */
namespace cfg.fight {

/** 属性文本表
*/
public sealed class StatusText : CfgObject 
{
    public const int TYPEID = 1584767303;
    public override int GetTypeId() { return TYPEID; }

    public readonly int attrtype;
    public readonly string text;
    public readonly int displaytype;
    public readonly string spritename;

    public StatusText(DataStream fs)
    {
        this.attrtype = fs.GetInt();
        this.text = fs.GetString();
        this.displaytype = fs.GetInt();
        this.spritename = fs.GetString();
    }

}

}
