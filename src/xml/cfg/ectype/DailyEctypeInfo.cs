/*
 * Per-dungeon-type settings bundling three nested objects: VIP-based open counts, paid revive cost
 * and the cost of resetting open counts. It has no scalar fields; Write and Read only hand each
 * element to the nested type.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 副本信息
    /// </summary>
    public class DailyEctypeInfo: XmlMarshaller {
        /// <summary>
        /// vip开放次数
        /// </summary>
        public xml.cfg.cmd.condition.VipLimits viptimes;

        /// <summary>
        /// 付费复活
        /// </summary>
        public ReviveCost revivecost;

        /// <summary>
        /// 重置开放次数
        /// </summary>
        public ResetOpenCount resetopencountcost;

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write(_w, "viptimes", this.viptimes);
            XmlMarshaller.Write(_w, "revivecost", this.revivecost);
            XmlMarshaller.Write(_w, "resetopencountcost", this.resetopencountcost);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "viptimes":
                        // Each nested object is created only when its element is present;
                        // otherwise it stays null, and callers must allow for that.
                        this.viptimes = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(__n, "xml.cfg.cmd.condition.VipLimits");
                        break;
                    case "revivecost":
                        this.revivecost = XmlMarshaller.ReadObject<ReviveCost>(__n, "xml.cfg.ectype.ReviveCost");
                        break;
                    case "resetopencountcost":
                        this.resetopencountcost = XmlMarshaller.ReadObject<ResetOpenCount>(__n, "xml.cfg.ectype.ResetOpenCount");
                        break;
                }
            }
        }
    }
}
