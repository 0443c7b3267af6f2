/*
 * Mail settings: a record whose Write and Read move no fields and which exists only to hold
 * constants, and a Mail template with an id, a sender enum name, a title and content. Mail uses
 * the same name-matched Read and ordered Write as the other configuration records.
 */
namespace xml.cfg.mail
{
    public class Consts : XmlMarshaller
    {
        public const int MAX_MAIL_NUM = 50;
        // 30天
        public const int ACCESSORY_MAIL_EXPIRE_TIME = 2592000;
        // 7天
        public const int NO_ACCESSORY_MAIL_EXPIRE_TIME = 604800;
        public const int GM_MAIL_ID = 1;
        public const int CUSTOM_MAIL_ID = 2;

        public override void Write(System.IO.TextWriter _1)
        {
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            // The switch has no cases, so every child element is visited and ignored; none of
            // these constants ever comes from XML.
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                }
            }
        }
    }

    public class Mail : XmlMarshaller
    {
        public int id = 0;
        public string sender = "NULL";
        public string title = "";
        public string content = "";

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "sender", sender);
            // sender must name a SenderType value; the default "NULL" passes only if that set
            // contains it.
            if (!Enums.SenderType.Contains(sender)) throw new System.Exception("SenderType.sender=" + sender + " isn't valid enum value");
            Write(_1, "title", title);
            Write(_1, "content", content);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "id":
                        id = ReadInt(_2);
                        break;
                    case "sender":
                        sender = ReadString(_2);
                        break;
                    case "title":
                        title = ReadString(_2);
                        break;
                    case "content":
                        content = ReadString(_2);
                        break;
                }
            }
        }
    }
}
