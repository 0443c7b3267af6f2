/*
 * Base settings of one dungeon: identity, scene and landscape ids, revive info, time limit, PK and
 * fly flags, start position and facing, audio, sight radius and fight-joining flags. Write emits
 * seventeen named elements in declaration order and rejects a type outside Enums.EctypeType. Read
 * matches children by name, ignores unknown ones and leaves defaults for missing ones.
 */
namespace xml.cfg.ectype {
    public class EctypeBasic: XmlMarshaller {
        /// <summary>
        /// 当前副本ID
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 副本类型
        /// </summary>
        public string type = "NULL";

        /// <summary>
        /// 副本场景名称
        /// </summary>
        public string scenename = "";

        /// <summary>
        /// 副本名称
        /// </summary>
        public string ectypename = "";

        /// <summary>
        /// 副本设置Id
        /// </summary>
        public int regionsetid = 0;

        /// <summary>
        /// 副本场景Id
        /// </summary>
        public int landscapeid = 0;

        /// <summary>
        /// 复活信息
        /// </summary>
        public ReviveInfo reviveinfo;

        /// <summary>
        /// 时间
        /// </summary>
        public int totaltime = 0;

        /// <summary>
        /// 能否PK
        /// </summary>
        public bool canpk = false;

        /// <summary>
        /// 是否能腾飞
        /// </summary>
        public bool canfly = false;

        /// <summary>
        /// 副本出生地
        /// </summary>
        public xml.cfg.map.Vector2 startposition;

        /// <summary>
        /// 副本出生朝向角度
        /// </summary>
        public float startrotation = 0f;

        /// <summary>
        /// 离开副本
        /// </summary>
        public int endofftime = 0;

        /// <summary>
        /// 音频ID
        /// </summary>
        public int audioid = 0;

        /// <summary>
        /// 视野半径
        /// </summary>
        public int sightradius = 0;

        /// <summary>
        /// 首次进入副本副本加入战斗
        /// </summary>
        public bool enterfight = false;

        /// <summary>
        /// 复活后是否立即加入时间
        /// </summary>
        public bool rebornfight = false;

        /// <summary>
        /// Both audio ids are compile-time constants that are never written or read, so they are
        /// the same for every dungeon and are inlined into callers.
        /// </summary>
        public const int successaudioid = 224;

        public const int failedaudioid = 225;

        /// <summary>
        /// Unlike the other dungeon records here, the output follows declaration order exactly.
        /// </summary>
        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "type", this.type);
            // Checked after writing, so an invalid type leaves the "type" element in _w when the
            // exception fires; the default "NULL" passes only if the enum set includes it.
            if (!Enums.EctypeType.Contains(this.type)) throw new System.Exception ("EctypeType.type=" + this.type + " isn't valid enum value");
            XmlMarshaller.Write(_w, "scenename", this.scenename);
            XmlMarshaller.Write(_w, "ectypename", this.ectypename);
            XmlMarshaller.Write(_w, "regionsetid", this.regionsetid);
            XmlMarshaller.Write(_w, "landscapeid", this.landscapeid);
            // reviveinfo and startposition are nested objects and stay null when their elements
            // are absent.
            XmlMarshaller.Write(_w, "reviveinfo", this.reviveinfo);
            XmlMarshaller.Write(_w, "totaltime", this.totaltime);
            XmlMarshaller.Write(_w, "canpk", this.canpk);
            XmlMarshaller.Write(_w, "canfly", this.canfly);
            XmlMarshaller.Write(_w, "startposition", this.startposition);
            XmlMarshaller.Write(_w, "startrotation", this.startrotation);
            XmlMarshaller.Write(_w, "endofftime", this.endofftime);
            XmlMarshaller.Write(_w, "audioid", this.audioid);
            XmlMarshaller.Write(_w, "sightradius", this.sightradius);
            XmlMarshaller.Write(_w, "enterfight", this.enterfight);
            XmlMarshaller.Write(_w, "rebornfight", this.rebornfight);
        }

        /// <summary>
        /// type is not validated on load; a bad value surfaces only on the next Write.
        /// </summary>
        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    case "type":
                        this.type = XmlMarshaller.ReadString(__n);
                        break;
                    case "scenename":
                        this.scenename = XmlMarshaller.ReadString(__n);
                        break;
                    case "ectypename":
                        this.ectypename = XmlMarshaller.ReadString(__n);
                        break;
                    case "regionsetid":
                        this.regionsetid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "landscapeid":
                        this.landscapeid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "reviveinfo":
                        // The type name is passed as a string literal, which renaming ReviveInfo
                        // will not update.
                        this.reviveinfo = XmlMarshaller.ReadObject<ReviveInfo>(__n, "xml.cfg.ectype.ReviveInfo");
                        break;
                    case "totaltime":
                        this.totaltime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "canpk":
                        this.canpk = XmlMarshaller.ReadBool(__n);
                        break;
                    case "canfly":
                        this.canfly = XmlMarshaller.ReadBool(__n);
                        break;
                    case "startposition":
                        this.startposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(__n, "xml.cfg.map.Vector2");
                        break;
                    case "startrotation":
                        // startrotation is a float angle taken as given; no normalization happens
                        // here.
                        this.startrotation = XmlMarshaller.ReadFloat(__n);
                        break;
                    case "endofftime":
                        this.endofftime = XmlMarshaller.ReadInt(__n);
                        break;
                    case "audioid":
                        this.audioid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "sightradius":
                        this.sightradius = XmlMarshaller.ReadInt(__n);
                        break;
                    case "enterfight":
                        // enterfight and rebornfight stay false when their elements are missing.
                        this.enterfight = XmlMarshaller.ReadBool(__n);
                        break;
                    case "rebornfight":
                        this.rebornfight = XmlMarshaller.ReadBool(__n);
                        break;
                }
            }
        }
    }
}
