/*
 * Condition on damage for a controller id, compared with an operator string against a value
 * string.
 */
namespace xml.cfg.ectype {
    public class DamageValue: ExeCondition {
        /// <summary>
        /// 控制器id
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 'eq','lt','le','gt','ge
        /// </summary>
        public string op = "";

        /// <summary>
        /// 正数+ 负数-
        /// </summary>
        public string value = "";

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "id", this.id);
            // op and value are written as raw strings with no enum check, unlike the validated
            // fields in other records, so any text is accepted.
            XmlMarshaller.Write(_w, "op", this.op);
            XmlMarshaller.Write(_w, "value", this.value);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    case "op":
                        this.op = XmlMarshaller.ReadString(__n);
                        break;
                    case "value":
                        // value is read as a string, not an int, so text such as "+5" or "-3"
                        // keeps its sign character.
                        this.value = XmlMarshaller.ReadString(__n);
                        break;
                }
            }
        }
    }
}
