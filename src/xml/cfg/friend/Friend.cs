/*
 * Holds friend-related config records that map to and from XML through the XmlMarshaller
 * Write/Read pair. BonusList pairs a bonus id and a friend degree with an Items reward, and Const
 * carries only compile-time limits.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.action;
namespace xml.cfg.friend
{
public class BonusList : XmlMarshaller
{
    public int bonusid = 0;

    public int frienddegree = 0;

    public string introduction = "";

    public Items bonus;

    public override void Write(TextWriter _3)
    {
        Write(_3, "bonusid", bonusid);
        Write(_3, "frienddegree", frienddegree);
        Write(_3, "introduction", introduction);
        Write(_3, "bonus", bonus);
    }
    /// <summary>
    /// Child elements are matched by name, so their order does not matter. Unrecognized names are
    /// skipped, and an absent element leaves its field at the default, so bonus stays null.
    /// </summary>
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
                case "bonusid":
                    this.bonusid = ReadInt(_3);
                    break;
                case "frienddegree":
                    this.frienddegree = ReadInt(_3);
                    break;
                case "introduction":
                    this.introduction = ReadString(_3);
                    break;
                case "bonus":
                    this.bonus = ReadObject<Items>(_3, "xml.cfg.cmd.action.Items");
                    break;
            }
        }
    }
}
public class Const : XmlMarshaller
{
    public const int MAX_FRIEND_AMOUNT = 100;
    public const int BLOCK_LIST_AMOUNT = 100;
    public const int FRIEND_GET_MM = 1;
    public const int STRANGE_GET_MM = 0;
    /// <summary>
    /// The constants are not serialized, so Write emits nothing and the Read loop below matches no
    /// element.
    /// </summary>
    public override void Write(TextWriter _3)
    {
    }
    public override void Read(XmlNode _2)
    {
        foreach (XmlNode _3 in GetChilds(_2))
        {
            switch (_3.Name)
            {
            }
        }
    }
}
}
