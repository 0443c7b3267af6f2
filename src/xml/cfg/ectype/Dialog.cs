/*
 * Dialog action carrying line content, speaker type, audio id, display time, side and flags for
 * bubble display and stopping the flow. Write appends these nine fields after the Action base
 * output in a fixed order, and Read lets the base read first, then matches its own names.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 对话
    /// </summary>
    public class Dialog: Action {
        /// <summary>
        /// ID
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 是否冒泡
        /// </summary>
        public bool isbubble = false;

        /// <summary>
        /// 说话者类型(参考t_qrtz_ec_character)
        /// </summary>
        public int speakertype = 0;

        /// <summary>
        /// 表演时间
        /// </summary>
        public int time = 0;

        /// <summary>
        /// 音频ID
        /// </summary>
        public int audioid = 0;

        /// <summary>
        /// 对白
        /// </summary>
        public string content = "";

        /// <summary>
        /// 对话在左右(1,2)
        /// </summary>
        public int side = 0;

        /// <summary>
        /// 是否中断流程
        /// </summary>
        public bool isstop = false;

        /// <summary>
        /// 对话类型(1 技能和上次npc后，剧情前   2技能和上次npc后，剧情后，3剧情全屏)
        /// </summary>
        public int dialogtype = 0;

        /// <summary>
        /// time here is an int, while Delay.time is a float; both use the element name "time".
        /// </summary>
        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "isbubble", this.isbubble);
            XmlMarshaller.Write(_w, "speakertype", this.speakertype);
            XmlMarshaller.Write(_w, "time", this.time);
            XmlMarshaller.Write(_w, "audioid", this.audioid);
            XmlMarshaller.Write(_w, "content", this.content);
            // side and dialogtype are written as given; the documented values (1, 2 and 1 to 3)
            // are not enforced, so 0 is accepted.
            XmlMarshaller.Write(_w, "side", this.side);
            XmlMarshaller.Write(_w, "isstop", this.isstop);
            XmlMarshaller.Write(_w, "dialogtype", this.dialogtype);
        }

        /// <summary>
        /// Child names this switch does not list, including those handled by base.Read, fall
        /// through untouched.
        /// </summary>
        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    case "isbubble":
                        this.isbubble = XmlMarshaller.ReadBool(__n);
                        break;
                    case "speakertype":
                        this.speakertype = XmlMarshaller.ReadInt(__n);
                        break;
                    case "time":
                        this.time = XmlMarshaller.ReadInt(__n);
                        break;
                    case "audioid":
                        this.audioid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "content":
                        this.content = XmlMarshaller.ReadString(__n);
                        break;
                    case "side":
                        this.side = XmlMarshaller.ReadInt(__n);
                        break;
                    case "isstop":
                        // isstop and isbubble are independent booleans; nothing here prevents both
                        // being true.
                        this.isstop = XmlMarshaller.ReadBool(__n);
                        break;
                    case "dialogtype":
                        this.dialogtype = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
