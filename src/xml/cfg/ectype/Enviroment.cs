/*
 * Named integer environment variable; the name must be in Enums.EctypeEnviroment for Write to
 * succeed, while Read accepts any string.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 环境变量
    /// </summary>
    public class Enviroment: XmlMarshaller {
        /// <summary>
        /// 环境变量名字
        /// </summary>
        public string name = "NULL";

        /// <summary>
        /// 值
        /// </summary>
        public int value = 0;

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "name", this.name);
            // The check follows the write, so a bad name leaves the "name" element in _w before
            // the exception; value is never checked.
            if (!Enums.EctypeEnviroment.Contains(this.name)) throw new System.Exception ("EctypeEnviroment.name=" + this.name + " isn't valid enum value");
            XmlMarshaller.Write(_w, "value", this.value);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "name":
                        this.name = XmlMarshaller.ReadString(__n);
                        break;
                    case "value":
                        this.value = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
