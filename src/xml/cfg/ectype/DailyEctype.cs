/*
 * Holds one daily-dungeon configuration record and its XML form. It shares most field names and
 * the write order with CurrencyEctype, but adds doublebonustime and replaces the single monster
 * and rune fields with a list of MonsterInfo waves. Write emits fields by name and rejects a type
 * not in Enums.EctypeType; Read matches children by name and ignores unknown ones, leaving
 * defaults in place.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 副本
    /// </summary>
    public class DailyEctype: XmlMarshaller {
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
        /// Has no summary and stays null until a "costtili" element is read; Write outputs it right
        /// after id.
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
        /// 扫荡双倍时间
        /// </summary>
        public int doublebonustime = 0;

        /// <summary>
        /// 副本随机掉落
        /// </summary>
        public xml.cfg.cmd.action.RandomBonus ectyperandomdrop;

        /// <summary>
        /// 重新刷怪时间
        /// </summary>
        public int monsterreftime = 0;

        /// <summary>
        /// 各波次怪物信息
        /// </summary>
        public readonly System.Collections.Generic.List<MonsterInfo> monsters = new System.Collections.Generic.List<MonsterInfo>();

        /// <summary>
        /// 扫荡信息
        /// </summary>
        public SweepInfo sweepinfo;

        /// <summary>
        /// This method fixes the output order, not the declarations: id, costtili, then ectypetype.
        /// Reordering lines changes the XML layout but not what Read can load.
        /// </summary>
        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "costtili", this.costtili);
            XmlMarshaller.Write(_w, "ectypetype", this.ectypetype);
            // Validation follows the write, so a failing type leaves its element already in _w
            // when the exception is thrown.
            if (!Enums.EctypeType.Contains(this.ectypetype)) throw new System.Exception ("EctypeType.ectypetype=" + this.ectypetype + " isn't valid enum value");
            XmlMarshaller.Write(_w, "storyname", this.storyname);
            XmlMarshaller.Write(_w, "introduction", this.introduction);
            XmlMarshaller.Write(_w, "decs", this.decs);
            XmlMarshaller.Write(_w, "backgroundpic", this.backgroundpic);
            XmlMarshaller.Write<int>(_w, "showbonusid", this.showbonusid);
            XmlMarshaller.Write(_w, "mainregionid", this.mainregionid);
            XmlMarshaller.Write(_w, "openlevel", this.openlevel);
            XmlMarshaller.Write(_w, "showlv", this.showlv);
            XmlMarshaller.Write(_w, "battlepower", this.battlepower);
            // doublebonustime sits between battlepower and ectyperandomdrop in the output; it is a
            // plain int with no range check.
            XmlMarshaller.Write(_w, "doublebonustime", this.doublebonustime);
            XmlMarshaller.Write(_w, "ectyperandomdrop", this.ectyperandomdrop);
            XmlMarshaller.Write(_w, "monsterreftime", this.monsterreftime);
            // Each MonsterInfo is written as an item of "monsters", one per wave, in list order.
            XmlMarshaller.Write<MonsterInfo>(_w, "monsters", this.monsters);
            XmlMarshaller.Write(_w, "sweepinfo", this.sweepinfo);
        }

        /// <summary>
        /// Read never checks ectypetype against the enum; a bad value is caught only by a later
        /// Write.
        /// </summary>
        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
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
                        // Appends without clearing; reading into a used instance adds to the
                        // earlier ids instead of replacing them.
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
                    case "doublebonustime":
                        this.doublebonustime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "ectyperandomdrop":
                        this.ectyperandomdrop = XmlMarshaller.ReadObject<xml.cfg.cmd.action.RandomBonus>(__n, "xml.cfg.cmd.action.RandomBonus");
                        break;
                    case "monsterreftime":
                        this.monsterreftime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "monsters":
                        // Waves are appended in document order, so the first child becomes
                        // monsters[0].
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.monsters.Add(XmlMarshaller.ReadObject<MonsterInfo>(_1, "xml.cfg.ectype.MonsterInfo")));
                        break;
                    case "sweepinfo":
                        // A missing sweepinfo leaves the field null.
                        this.sweepinfo = XmlMarshaller.ReadObject<SweepInfo>(__n, "xml.cfg.ectype.SweepInfo");
                        break;
                }
            }
        }
    }
}
