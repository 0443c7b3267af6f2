/*
 * Lottery configuration records that move between XML nodes and a text writer through the
 * XmlMarshaller helpers. Each Write emits its fields in declaration order by name. Each Read walks
 * the node's children and fills the field whose name matches, so element order in the XML does not
 * matter but names are compared case-sensitively. Nested records, such as the HighLotteryDetail
 * rows of HighLottery or the Exchange entries of GradeExchange, are read through ReadObject with
 * their full type name and written through the same Write overloads. String fields that hold enum
 * names are checked against the Enums sets only on Write, never on Read.
 */
using System.Collections.Generic;
namespace xml.cfg.lottery
{
    /// <summary>
    /// Holds an id, an item action, a currency condition, a day-limit condition and a description.
    /// Each nested object stays null until Read finds its child element.
    /// </summary>
    public class Exchange : XmlMarshaller
    {
        public int id = 0;
        public cmd.action.Item item;
        public cmd.condition.Currency requirecurrency;
        public cmd.condition.DayLimit daylimit;
        public string desc = "";

        /// <summary>
        /// Emits the five fields in declaration order. A nested object that was never read is
        /// passed to Write as null, and the XmlMarshaller overloads decide how that appears.
        /// </summary>
        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "item", item);
            Write(_1, "requirecurrency", requirecurrency);
            Write(_1, "daylimit", daylimit);
            Write(_1, "desc", desc);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            // Children whose names are not in the switch are skipped. A missing child leaves its
            // field at the initializer: id 0, desc empty, nested objects null. A repeated child
            // overwrites the earlier value.
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "id":
                        id = ReadInt(_2);
                        break;
                    case "item":
                        // The second argument is the full name of the declared type, passed to
                        // ReadObject together with the node.
                        item = ReadObject<cmd.action.Item>(_2, "xml.cfg.cmd.action.Item");
                        break;
                    case "requirecurrency":
                        requirecurrency = ReadObject<cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
                        break;
                    case "daylimit":
                        daylimit = ReadObject<cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    case "desc":
                        desc = ReadString(_2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Groups a list of Exchange offers under a cost and a currency type, both kept as enum names
    /// in strings.
    /// </summary>
    public class GradeExchange : XmlMarshaller
    {
        /// <summary>
        /// Both strings start as "NULL" and keep that value when the XML has no matching child.
        /// </summary>
        public string cost = "NULL";
        public string currencytype = "NULL";
        public readonly System.Collections.Generic.List<Exchange> exchangelist = new System.Collections.Generic.List<Exchange>();

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "cost", cost);
            // The check runs after cost has been passed to Write, so a bad value throws after its
            // element has already reached the writer. Note that cost is tested against PickType,
            // while currencytype below is tested against CurrencyType.
            if (!Enums.PickType.Contains(cost)) throw new System.Exception("PickType.cost=" + cost + " isn't valid enum value");
            Write(_1, "currencytype", currencytype);
            if (!Enums.CurrencyType.Contains(currencytype)) throw new System.Exception("CurrencyType.currencytype=" + currencytype + " isn't valid enum value");
            Write(_1, "exchangelist", exchangelist);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "cost":
                        cost = ReadString(_2);
                        break;
                    case "currencytype":
                        currencytype = ReadString(_2);
                        break;
                    case "exchangelist":
                        // Each child of exchangelist becomes one Exchange, appended in document
                        // order, and an empty exchangelist element adds nothing. The list is
                        // readonly and never cleared, so a second Read on the same instance
                        // appends to the entries already present.
                        GetChilds(_2).ForEach(_3 => exchangelist.Add(ReadObject<Exchange>(_3, "xml.cfg.lottery.Exchange")));
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Carries a currency condition, two item conditions, a day-limit and a cooldown condition, a
    /// currency action and a list of HighLotteryDetail rows.
    /// </summary>
    public class HighLottery : XmlMarshaller
    {
        public int id = 0;
        public cmd.condition.Currency requirecurrency;
        public cmd.condition.OneItem requireitem;
        /// <summary>
        /// A second OneItem condition, read and written separately from requireitem. Each stays
        /// null unless its own child element is present.
        /// </summary>
        public cmd.condition.OneItem requireitem2;
        public cmd.condition.DayLimit refreshtimes;
        public cmd.condition.CoolDown refreshinterval;
        public cmd.action.Currency recievedcurrency;
        public readonly System.Collections.Generic.List<HighLotteryDetail> lotterylist = new System.Collections.Generic.List<HighLotteryDetail>();

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "id", id);
            Write(_1, "requirecurrency", requirecurrency);
            Write(_1, "requireitem", requireitem);
            Write(_1, "requireitem2", requireitem2);
            Write(_1, "refreshtimes", refreshtimes);
            Write(_1, "refreshinterval", refreshinterval);
            Write(_1, "recievedcurrency", recievedcurrency);
            Write(_1, "lotterylist", lotterylist);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "id":
                        id = ReadInt(_2);
                        break;
                    case "requirecurrency":
                        requirecurrency = ReadObject<cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
                        break;
                    case "requireitem":
                        requireitem = ReadObject<cmd.condition.OneItem>(_2, "xml.cfg.cmd.condition.OneItem");
                        break;
                    case "requireitem2":
                        requireitem2 = ReadObject<cmd.condition.OneItem>(_2, "xml.cfg.cmd.condition.OneItem");
                        break;
                    case "refreshtimes":
                        refreshtimes = ReadObject<cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");
                        break;
                    case "refreshinterval":
                        refreshinterval = ReadObject<cmd.condition.CoolDown>(_2, "xml.cfg.cmd.condition.CoolDown");
                        break;
                    case "recievedcurrency":
                        recievedcurrency = ReadObject<cmd.action.Currency>(_2, "xml.cfg.cmd.action.Currency");
                        break;
                    case "lotterylist":
                        // Same append-only pattern as GradeExchange.exchangelist: rows keep
                        // document order and pile up across repeated Read calls.
                        GetChilds(_2).ForEach(_3 => lotterylist.Add(ReadObject<HighLotteryDetail>(_3, "xml.cfg.lottery.HighLotteryDetail")));
                    break;
                }
            }
        }
    }

    /// <summary>
    /// One row of HighLottery.lotterylist, pairing two integers with a MultiBonus action. Both
    /// integers stay 0 when their children are absent.
    /// </summary>
    public class HighLotteryDetail : XmlMarshaller
    {
        public int lotterycount = 0;
        public int requiremultiple = 0;
        public cmd.action.MultiBonus bonuslist;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "lotterycount", lotterycount);
            Write(_1, "requiremultiple", requiremultiple);
            Write(_1, "bonuslist", bonuslist);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "lotterycount":
                        lotterycount = ReadInt(_2);
                        break;
                    case "requiremultiple":
                        requiremultiple = ReadInt(_2);
                        break;
                    case "bonuslist":
                        bonuslist = ReadObject<cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Binds an item id to three float coordinates and a scale, all read with ReadFloat. Every
    /// field defaults to 0, so a record with no scale child holds a scale of 0.
    /// </summary>
    public class LotteryItemOffset : XmlMarshaller
    {
        public int itemid = 0;
        public float x = 0;
        public float y = 0;
        public float z = 0;
        public float scale = 0;

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "itemid", itemid);
            Write(_1, "x", x);
            Write(_1, "y", y);
            Write(_1, "z", z);
            Write(_1, "scale", scale);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "itemid":
                        itemid = ReadInt(_2);
                        break;
                    case "x":
                        x = ReadFloat(_2);
                        break;
                    case "y":
                        y = ReadFloat(_2);
                        break;
                    case "z":
                        z = ReadFloat(_2);
                        break;
                    case "scale":
                        scale = ReadFloat(_2);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Combines one enum-named string, several display strings, an integer order and a dictionary
    /// of LotteryTextureLevel entries keyed by string.
    /// </summary>
    public class LotteryTexture : XmlMarshaller
    {
        public string recievedcurrency = "NULL";
        public string name = "";
        public int order = 0;
        public string recievedwholecardbgicon = "";
        public string exchangeicon = "";
        public readonly System.Collections.Generic.Dictionary<string, LotteryTextureLevel> levels = new System.Collections.Generic.Dictionary<string, LotteryTextureLevel>();

        public override void Write(System.IO.TextWriter _1)
        {
            Write(_1, "recievedcurrency", recievedcurrency);
            // As in GradeExchange, the CurrencyType check follows the write and only fires on
            // output; Read accepts any string for this field.
            if (!Enums.CurrencyType.Contains(recievedcurrency)) throw new System.Exception("CurrencyType.recievedcurrency=" + recievedcurrency + " isn't valid enum value");
            Write(_1, "name", name);
            Write(_1, "order", order);
            Write(_1, "recievedwholecardbgicon", recievedwholecardbgicon);
            Write(_1, "exchangeicon", exchangeicon);
            // The explicit type arguments select the dictionary overload of Write.
            Write<string, LotteryTextureLevel>(_1, "levels", levels);
        }

        public override void Read(System.Xml.XmlNode _1)
        {
            foreach (var _2 in GetChilds(_1)) {
                switch (_2.Name) {
                    case "recievedcurrency":
                        recievedcurrency = ReadString(_2);
                        break;
                    case "name":
                        name = ReadString(_2);
                        break;
                    case "order":
                        order = ReadInt(_2);
                        break;
                    case "recievedwholecardbgicon":
                        recievedwholecardbgicon = ReadString(_2);
                        break;
                    case "exchangeicon":
                        exchangeicon = ReadString(_2);
                        break;
                    case "levels":
                        // Each child must hold a key element and a value element, each fetched
                        // with GetOnlyChild. The key is read as a string and the value as a
                        // LotteryTextureLevel. Dictionary.Add throws ArgumentException on a key
                        // already present, so duplicate keys in the XML, or a second Read on the
                        // same instance, fail instead of overwriting.
                        GetChilds(_2).ForEach(_3 => levels.Add(ReadString(GetOnlyChild(_3, "key")), ReadObject<LotteryTextureLevel>(GetOnlyChild(_3, "value"), "xml.cfg.lottery.LotteryTextureLevel")));
                    break;
                }
            }
        }
    }
}
