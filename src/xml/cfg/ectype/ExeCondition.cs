/*
 * Abstract base for execution conditions: Write emits nothing and Read loops over children
 * matching no name, so subclasses carry every field.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 执行条件
    /// </summary>
    public abstract class ExeCondition: XmlMarshaller {
        public override void Write(System.IO.TextWriter _w) {
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                }
            }
        }
    }
}
