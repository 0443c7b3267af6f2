/*
 * Shop item records. The abstract Mall holds the fields shared by every shop entry, and each
 * subclass adds its own: a page enum name for ArenaMall, BlackMall and DiamondMall, a level
 * condition for FamilyMall and PocketShop, and nothing for LingJingMall. Subclass Write calls
 * base.Write first, so shared fields come before subclass fields in the output. Subclass Read
 * calls base.Read and then scans the same children again for its own names. MallNPC is a separate
 * record holding a mall type enum name, an integer and a float offset.
 */
namespace xml.cfg.mall
{
    public class ArenaMall : Mall
    {
        public string page = "NULL";

        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "page", page);
            // Each subclass with a page checks it against its own Enums set: ArenaShopPageList
            // here, BlackShopPageList and DiamondMallPageList below.
            if (!Enums.ArenaShopPageList.Contains(page)) throw new System.Exception("ArenaShopPageList.page=" + page + " isn't valid enum value");
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            // base.Read fills the shared fields and skips page. This loop then takes page and
            // skips the shared names, so each child is handled by exactly one of the two passes.
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "page":
                        page = ReadString(_2);
                        break;
                }
            }
        }
    }

    public class BlackMall : Mall
    {
        public string page = "NULL";
        /// <summary>
        /// openprobability is read with ReadFloat and is not range-checked in this class.
        /// </summary>
        public float openprobability = 0;

        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "page", page);
            if (!Enums.BlackShopPageList.Contains(page)) throw new System.Exception("BlackShopPageList.page=" + page + " isn't valid enum value");
            // Written after the page check, so an invalid page throws before openprobability is
            // emitted.
            Write(_1, "openprobability", openprobability);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "page":
                        page = ReadString(_2);
                        break;
                    case "openprobability":
                        openprobability = ReadFloat(_2);
                        break;
                }
            }
        }
    }

    public class DiamondMall : Mall
    {
        public string page = "NULL";

        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "page", page);
            if (!Enums.DiamondMallPageList.Contains(page)) throw new System.Exception("DiamondMallPageList.page=" + page + " isn't valid enum value");
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "page":
                        page = ReadString(_2);
                        break;
                }
            }
        }
    }

    public class FamilyMall : Mall
    {
        /// <summary>
        /// Stays null unless a minfamilylevel child is present.
        /// </summary>
        public cmd.condition.MinFamilyShopLevel minfamilylevel;

        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "minfamilylevel", minfamilylevel);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "minfamilylevel":
                        minfamilylevel = ReadObject<cmd.condition.MinFamilyShopLevel>(_2, "xml.cfg.cmd.condition.MinFamilyShopLevel");
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Adds no fields: Write only calls base.Write, and the second scan in Read has no cases, so it
    /// just repeats the iteration.
    /// </summary>
    public class LingJingMall : Mall
    {
        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                }
            }
        }
    }

    /// <summary>
    /// Abstract base, reached only through its subclasses. Each subclass must call base.Write and
    /// base.Read to carry these seven shared fields.
    /// </summary>
    public abstract class Mall : XmlMarshaller
    {
        public int id = 0;
        public int displayorder = 0;
        public cmd.action.OneItem itemid;
        public cmd.action.BindType bindtype;
        public cmd.condition.Currency cost;
        public string introduce = "";
        public cmd.condition.Limits limitlist;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "displayorder", displayorder);
            Write(_1, "itemid", itemid);
            Write(_1, "bindtype", bindtype);
            Write(_1, "cost", cost);
            Write(_1, "introduce", introduce);
            Write(_1, "limitlist", limitlist);
        }

        /// <summary>
        /// Only the shared names are handled here. Subclass fields such as page pass through this
        /// switch untouched and are picked up by the subclass's own loop.
        /// </summary>
        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "id":
                        id = ReadInt(_2);
                        break;
                    case "displayorder":
                        displayorder = ReadInt(_2);
                        break;
                    case "itemid":
                        itemid = ReadObject<cmd.action.OneItem>(_2, "xml.cfg.cmd.action.OneItem");
                        break;
                    case "bindtype":
                        bindtype = ReadObject<cmd.action.BindType>(_2, "xml.cfg.cmd.action.BindType");
                        break;
                    case "cost":
                        cost = ReadObject<cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
                        break;
                    case "introduce":
                        introduce = ReadString(_2);
                        break;
                    case "limitlist":
                        limitlist = ReadObject<cmd.condition.Limits>(_2, "xml.cfg.cmd.condition.Limits");
                        break;
                }
            }
        }
    }

    public class MallNPC : XmlMarshaller
    {
        public const int DISPLAYTIME = 5;
        public const int BLACKMARKETEER = 23000385;
        public const int FEASTMANAGER = 23000384;
        public const int CARRAYSHOP = 23000454;
        public const int WAREHOUSE = 23000455;
        /// <summary>
        /// malltype is the only value in this record checked on Write, against Enums.MallType; the
        /// two numeric fields default to 0.
        /// </summary>
        public string malltype = "NULL";
        public int cornucopianpc = 0;
        public float offset = 0;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "malltype", malltype);
            if (!Enums.MallType.Contains(malltype)) throw new System.Exception("MallType.malltype=" + malltype + " isn't valid enum value");
            Write(_1, "cornucopianpc", cornucopianpc);
            Write(_1, "offset", offset);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "malltype":
                        malltype = ReadString(_2);
                        break;
                    case "cornucopianpc":
                        cornucopianpc = ReadInt(_2);
                        break;
                    case "offset":
                        offset = ReadFloat(_2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Adds a MinLevel condition that is written after the shared fields and null when absent.
    /// </summary>
    public class PocketShop : Mall
    {
        public cmd.condition.MinLevel requirelevel;

        public override void Write(System.IO.TextWriter _1)
        {
            base.Write(_1);
            Write(_1, "requirelevel", requirelevel);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            base.Read(_1);
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "requirelevel":
                        requirelevel = ReadObject<cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
                        break;
                }
            }
        }
    }
}
