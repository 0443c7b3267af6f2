/*
 * Holds one currency-dungeon configuration record and converts it to and from XML. Write emits
 * each field as a named element and rejects a dungeon type not in Enums.EctypeType; Read walks the
 * node's children and fills the matching field by element name, ignoring unknown names. Nested
 * settings such as the TiLi cost, open level, random drop, spawn position, rune data and sweep
 * info are handed to their own XmlMarshaller types through ReadObject. List fields are readonly
 * and filled by appending, so a record is meant to be read once into a fresh instance.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 货币副本
    /// </summary>
    public class CurrencyEctype: XmlMarshaller {
        /// <summary>
        /// ID
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 副本类型
        /// </summary>
        public string ectypetype = "NULL";

        /// <summary>
        /// 副本名称
        /// </summary>
        public string storyname = "";

        /// <summary>
        /// 介绍
        /// </summary>
        public string introduction = "";

        /// <summary>
        /// 描述
        /// </summary>
        public string decs = "";

        /// <summary>
        /// 背景图片
        /// </summary>
        public string backgroundpic = "";

        /// <summary>
        /// 显示掉落
        /// </summary>
        public readonly System.Collections.Generic.List<int> showbonusid = new System.Collections.Generic.List<int>();

        /// <summary>
        /// 挂机区域
        /// </summary>
        public int mainregionid = 0;

        /// <summary>
        /// Has no summary and stays null until Read meets a "costtili" element; Write emits it
        /// second, right after id, although it is declared later.
        /// </summary>
        public xml.cfg.cmd.condition.TiLi costtili;

        /// <summary>
        /// 开放等级
        /// </summary>
        public xml.cfg.cmd.condition.MinLevel openlevel;

        /// <summary>
        /// 显示等级
        /// </summary>
        public string showlv = "";

        /// <summary>
        /// 推荐战力
        /// </summary>
        public int battlepower = 0;

        /// <summary>
        /// 副本随机掉落
        /// </summary>
        public xml.cfg.cmd.action.RandomBonus ectyperandomdrop;

        /// <summary>
        /// 重新刷怪时间
        /// </summary>
        public int monsterreftime = 0;

        /// <summary>
        /// 重新刷怪提示
        /// </summary>
        public string refmsg = "";

        /// <summary>
        /// 伤害转货币
        /// </summary>
        public float hurttocurrency = 0f;

        /// <summary>
        /// 波次怪物id
        /// </summary>
        public int monster = 0;

        /// <summary>
        /// 出生点
        /// </summary>
        public xml.cfg.map.Vector2 position;

        /// <summary>
        /// 出生朝向
        /// </summary>
        public float orientangle = 0f;

        /// <summary>
        /// 最大可获得货币
        /// </summary>
        public int maxgetcurrency = 0;

        /// <summary>
        /// 符文buff时间
        /// </summary>
        public int spellbonustime = 0;

        /// <summary>
        /// 符文出生点
        /// </summary>
        public readonly System.Collections.Generic.List<xml.cfg.map.Vector2> positions = new System.Collections.Generic.List<xml.cfg.map.Vector2>();

        /// <summary>
        /// 符文消失信息
        /// </summary>
        public readonly System.Collections.Generic.List<RuneInfo> runeinfo = new System.Collections.Generic.List<RuneInfo>();

        /// <summary>
        /// 扫荡信息
        /// </summary>
        public SweepInfo sweepinfo;

        /// <summary>
        /// Compile-time constant not touched by Write or Read, so it never appears in the XML;
        /// callers get its value inlined, so changing it means rebuilding them.
        /// </summary>
        public const int OPEN_CG = 10009004;

        /// <summary>
        /// Element order here differs from declaration order (costtili comes second); Read matches
        /// by name, so order does not affect loading, but it fixes the layout of the produced XML.
        /// </summary>
        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "costtili", this.costtili);
            XmlMarshaller.Write(_w, "ectypetype", this.ectypetype);
            // The check runs after the element has been written, so an unknown type leaves a
            // partly written record in _w when the exception is thrown; the default "NULL" passes
            // only if Enums.EctypeType contains it.
            if (!Enums.EctypeType.Contains(this.ectypetype)) throw new System.Exception ("EctypeType.ectypetype=" + this.ectypetype + " isn't valid enum value");
            XmlMarshaller.Write(_w, "storyname", this.storyname);
            XmlMarshaller.Write(_w, "introduction", this.introduction);
            XmlMarshaller.Write(_w, "decs", this.decs);
            XmlMarshaller.Write(_w, "backgroundpic", this.backgroundpic);
            // Lists go through the generic overload; Read expects each item as a child of the
            // "showbonusid" element.
            XmlMarshaller.Write<int>(_w, "showbonusid", this.showbonusid);
            XmlMarshaller.Write(_w, "mainregionid", this.mainregionid);
            XmlMarshaller.Write(_w, "openlevel", this.openlevel);
            XmlMarshaller.Write(_w, "showlv", this.showlv);
            XmlMarshaller.Write(_w, "battlepower", this.battlepower);
            XmlMarshaller.Write(_w, "ectyperandomdrop", this.ectyperandomdrop);
            XmlMarshaller.Write(_w, "monsterreftime", this.monsterreftime);
            XmlMarshaller.Write(_w, "refmsg", this.refmsg);
            XmlMarshaller.Write(_w, "hurttocurrency", this.hurttocurrency);
            XmlMarshaller.Write(_w, "monster", this.monster);
            XmlMarshaller.Write(_w, "position", this.position);
            XmlMarshaller.Write(_w, "orientangle", this.orientangle);
            XmlMarshaller.Write(_w, "maxgetcurrency", this.maxgetcurrency);
            XmlMarshaller.Write(_w, "spellbonustime", this.spellbonustime);
            // Rune spawn points and rune info are separate lists; nothing here ties their lengths
            // together.
            XmlMarshaller.Write<xml.cfg.map.Vector2>(_w, "positions", this.positions);
            XmlMarshaller.Write<RuneInfo>(_w, "runeinfo", this.runeinfo);
            XmlMarshaller.Write(_w, "sweepinfo", this.sweepinfo);
        }

        /// <summary>
        /// Read does not validate ectypetype; only Write enforces the enum, so a bad value loads
        /// without error and fails on the next save.
        /// </summary>
        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    // Object fields are built from the fully qualified type name passed as a
                    // string; a missing element leaves the field null.
                    case "costtili":
                        this.costtili = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.TiLi>(__n, "xml.cfg.cmd.condition.TiLi");
                        break;
                    case "ectypetype":
                        this.ectypetype = XmlMarshaller.ReadString(__n);
                        break;
                    case "storyname":
                        this.storyname = XmlMarshaller.ReadString(__n);
                        break;
                    case "introduction":
                        this.introduction = XmlMarshaller.ReadString(__n);
                        break;
                    case "decs":
                        this.decs = XmlMarshaller.ReadString(__n);
                        break;
                    case "backgroundpic":
                        this.backgroundpic = XmlMarshaller.ReadString(__n);
                        break;
                    case "showbonusid":
                        // Appends each child as an int without clearing the list, so reading twice
                        // into one instance or a repeated "showbonusid" element adds entries.
                        // Example: two such elements with children 1,2 and 3 give [1,2,3].
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.showbonusid.Add(XmlMarshaller.ReadInt(_1)));
                        break;
                    case "mainregionid":
                        this.mainregionid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "openlevel":
                        this.openlevel = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(__n, "xml.cfg.cmd.condition.MinLevel");
                        break;
                    case "showlv":
                        this.showlv = XmlMarshaller.ReadString(__n);
                        break;
                    case "battlepower":
                        this.battlepower = XmlMarshaller.ReadInt(__n);
                        break;
                    case "ectyperandomdrop":
                        this.ectyperandomdrop = XmlMarshaller.ReadObject<xml.cfg.cmd.action.RandomBonus>(__n, "xml.cfg.cmd.action.RandomBonus");
                        break;
                    case "monsterreftime":
                        this.monsterreftime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "refmsg":
                        this.refmsg = XmlMarshaller.ReadString(__n);
                        break;
                    case "hurttocurrency":
                        // hurttocurrency is read as a float and, like maxgetcurrency, is not
                        // range-checked here.
                        this.hurttocurrency = XmlMarshaller.ReadFloat(__n);
                        break;
                    case "monster":
                        this.monster = XmlMarshaller.ReadInt(__n);
                        break;
                    case "position":
                        this.position = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(__n, "xml.cfg.map.Vector2");
                        break;
                    case "orientangle":
                        this.orientangle = XmlMarshaller.ReadFloat(__n);
                        break;
                    case "maxgetcurrency":
                        this.maxgetcurrency = XmlMarshaller.ReadInt(__n);
                        break;
                    case "spellbonustime":
                        this.spellbonustime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "positions":
                        // Each child of "positions" becomes its own Vector2, appended in document
                        // order.
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.positions.Add(XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_1, "xml.cfg.map.Vector2")));
                        break;
                    case "runeinfo":
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.runeinfo.Add(XmlMarshaller.ReadObject<RuneInfo>(_1, "xml.cfg.ectype.RuneInfo")));
                        break;
                    case "sweepinfo":
                        // Like the other nested objects, a repeated sweepinfo element overwrites
                        // the earlier one; the last one wins.
                        this.sweepinfo = XmlMarshaller.ReadObject<SweepInfo>(__n, "xml.cfg.ectype.SweepInfo");
                        break;
                }
            }
        }
    }
}
