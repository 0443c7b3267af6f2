/*
 * Action that applies an operator and an integer value to a named environment variable. Write
 * appends name, op and value after the Action base output, checking name against
 * Enums.EctypeEnviroment and op against Enums.MathOperator; Read accepts any strings.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 环境变量操作
    /// </summary>
    public class EnviromentOperate: Action {
        /// <summary>
        /// 环境变量名字
        /// </summary>
        public string name = "NULL";

        /// <summary>
        /// 操作类型
        /// </summary>
        public string op = "NULL";

        /// <summary>
        /// 值
        /// </summary>
        public int value = 0;

        public override void Write(System.IO.TextWriter _w) {
            base.Write(_w);
            XmlMarshaller.Write(_w, "name", this.name);
            if (!Enums.EctypeEnviroment.Contains(this.name)) throw new System.Exception ("EctypeEnviroment.name=" + this.name + " isn't valid enum value");
            XmlMarshaller.Write(_w, "op", this.op);
            // The two checks run in write order, so a bad name throws before op is reached; if
            // only op is wrong, name and op are already in _w.
            if (!Enums.MathOperator.Contains(this.op)) throw new System.Exception ("MathOperator.op=" + this.op + " isn't valid enum value");
            XmlMarshaller.Write(_w, "value", this.value);
        }

        public override void Read(System.Xml.XmlNode n) {
            base.Read(n);
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "name":
                        this.name = XmlMarshaller.ReadString(__n);
                        break;
                    case "op":
                        this.op = XmlMarshaller.ReadString(__n);
                        break;
                    case "value":
                        this.value = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
