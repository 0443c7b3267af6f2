/*
 * Action that names a controller by id and carries an open flag; Write emits the Action base
 * fields first, then id and isopen, and Read mirrors that by calling base.Read before matching its
 * own two element names.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 操作控制器
    /// </summary>
    public class ControllerOperation: Action {
        /// <summary>
        /// 控制器id
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 是否打开控制器
        /// </summary>
        public bool isopen = false;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "isopen", this.isopen);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                // The switch has no default, so absent elements leave id at 0 and isopen false.
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    case "isopen":
                        this.isopen = XmlMarshaller.ReadBool(__n);
                        break;
                }
            }
        }
    }
}
