/*
 * Action that records whether a dungeon, given by id, is open. Write puts isopen before id, after
 * the Action base fields, and Read lets the base read first.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 记录副本开放
    /// </summary>
    public class Enter: Action {
        /// <summary>
        /// 是否开启
        /// </summary>
        public bool isopen = false;

        /// <summary>
        /// 副本id
        /// </summary>
        public int id = 0;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "isopen", this.isopen);
            XmlMarshaller.Write(_w, "id", this.id);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "isopen":
                        // Missing elements leave isopen false and id 0.
                        this.isopen = XmlMarshaller.ReadBool(__n);
                        break;
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
