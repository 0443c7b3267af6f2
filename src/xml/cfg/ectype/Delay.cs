/*
 * Action that waits for a float time, stored after the Action base fields.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 延时
    /// </summary>
    public class Delay: Action {
        /// <summary>
        /// 时间
        /// </summary>
        public float time = 0f;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "time", this.time);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "time":
                        // Read as a float, so fractional values such as 0.5 are kept; absence
                        // leaves 0.
                        this.time = XmlMarshaller.ReadFloat(__n);
                        break;
                }
            }
        }
    }
}
