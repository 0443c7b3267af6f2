/*
 * One weighted entry for dungeon random items: an entry id, the item id, its weight, a color
 * checked against Enums.EItemColor, and refstring. Read fills fields by name without validation.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 副本随机物品
    /// </summary>
    public class EctypeRandom: XmlMarshaller {
        /// <summary>
        /// 副本随机物品ID
        /// </summary>
        public int id = 0;

        /// <summary>
        /// 物品ID(参照物品配置表商品id)
        /// </summary>
        public int itemid = 0;

        /// <summary>
        /// 物品权重
        /// </summary>
        public int weight = 0;

        /// <summary>
        /// 物品颜色
        /// </summary>
        public string color = "NULL";

        /// <summary>
        /// 物品特效(固定为空 无用)
        /// </summary>
        public string refstring = "";

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "id", this.id);
            XmlMarshaller.Write(_w, "itemid", this.itemid);
            // weight is written as given; nothing here rejects 0 or negative weights.
            XmlMarshaller.Write(_w, "weight", this.weight);
            XmlMarshaller.Write(_w, "color", this.color);
            // Validated after the color element is written, so a bad color leaves that element in
            // _w when the exception is thrown.
            if (!Enums.EItemColor.Contains(this.color)) throw new System.Exception ("EItemColor.color=" + this.color + " isn't valid enum value");
            XmlMarshaller.Write(_w, "refstring", this.refstring);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(__n);
                        break;
                    case "itemid":
                        this.itemid = XmlMarshaller.ReadInt(__n);
                        break;
                    case "weight":
                        this.weight = XmlMarshaller.ReadInt(__n);
                        break;
                    case "color":
                        this.color = XmlMarshaller.ReadString(__n);
                        break;
                    case "refstring":
                        // refstring is still read and written even though its summary calls it
                        // fixed empty and unused.
                        this.refstring = XmlMarshaller.ReadString(__n);
                        break;
                }
            }
        }
    }
}
