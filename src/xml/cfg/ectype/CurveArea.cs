/*
 * Area subtype adding a curve id; Write appends curveid after the Area base output and Read lets
 * the base read first.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 曲线区域
    /// </summary>
    public class CurveArea: Area {
        /// <summary>
        /// 曲线id
        /// </summary>
        public int curveid = 0;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "curveid", this.curveid);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    // A missing curveid leaves 0.
                    case "curveid":
                        this.curveid = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
