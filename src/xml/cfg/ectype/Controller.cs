/*
 * Another condition carrying only an integer id; its Write and Read follow the same base-first
 * order as the other ExeCondition subclasses.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 控制器
    /// </summary>
    public class Controller: ExeCondition {
        /// <summary>
        /// 控制器id
        /// </summary>
        public int id = 0;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "id", this.id);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    // Children other than "id" are skipped, so a missing id leaves 0.
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
