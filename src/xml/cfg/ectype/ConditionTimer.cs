/*
 * Condition holding one integer id, written after whatever the ExeCondition base writes; Read lets
 * the base read first, then scans the same children for "id".
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 时间条件
    /// </summary>
    public class ConditionTimer: ExeCondition {
        /// <summary>
        /// ID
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
                    case "id":
                        // If "id" appears more than once the last one wins; if it is absent, id
                        // stays 0.
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
