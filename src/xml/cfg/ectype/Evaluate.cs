/*
 * Rating entry: an id, a name, a condition id that must be in Enums.EvaluateCondition, and a
 * remark text in effectid, written and read as named elements.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 评价
    /// </summary>
    public class Evaluate: XmlMarshaller {
        /// <summary>
        /// ID
        /// </summary>
        public int evaluateid = 0;

        /// <summary>
        /// 评法名称
        /// </summary>
        public string evaluatename = "";

        /// <summary>
        /// 评价条件id
        /// </summary>
        public string conditionid = "NULL";

        /// <summary>
        /// 评语
        /// </summary>
        public string effectid = "";

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "evaluateid", this.evaluateid);
            XmlMarshaller.Write(_w, "evaluatename", this.evaluatename);
            XmlMarshaller.Write(_w, "conditionid", this.conditionid);
            // conditionid is checked only on Write, after its element is emitted; a bad value read
            // from XML goes unnoticed until the record is saved.
            if (!Enums.EvaluateCondition.Contains(this.conditionid)) throw new System.Exception ("EvaluateCondition.conditionid=" + this.conditionid + " isn't valid enum value");
            XmlMarshaller.Write(_w, "effectid", this.effectid);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "evaluateid":
                        this.evaluateid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "evaluatename":
                        this.evaluatename = XmlMarshaller.ReadString(__n);
                        break;
                    case "conditionid":
                        this.conditionid = XmlMarshaller.ReadString(__n);
                        break;
                    // effectid is a free string (its summary calls it remark text) and is not
                    // validated.
                    case "effectid":
                        this.effectid = XmlMarshaller.ReadString(__n);
                        break;
                }
            }
        }
    }
}
