/*
 * Top-level dungeon settings: a map from dungeon-type string to DailyEctypeInfo, a VIP-based cap
 * on resets and a client action timeout, written and read as named XML elements.
 */
namespace xml.cfg.ectype {
    /// <summary>
    /// 副本
    /// </summary>
    public class EctypeSingle: XmlMarshaller {
        /// <summary>
        /// 副本信息
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<string, DailyEctypeInfo> ectypes = new System.Collections.Generic.Dictionary<string, DailyEctypeInfo>();

        /// <summary>
        /// 重置开放次数限制
        /// </summary>
        public xml.cfg.cmd.condition.VipLimits resetopencountlimit;

        /// <summary>
        /// 操作双击每个环节超时时间
        /// </summary>
        public int clientactiontimeout = 0;

        public override void Write(System.IO.TextWriter _w) {
            XmlMarshaller.Write<string, DailyEctypeInfo>(_w, "ectypes", this.ectypes);
            XmlMarshaller.Write(_w, "resetopencountlimit", this.resetopencountlimit);
            XmlMarshaller.Write(_w, "clientactiontimeout", this.clientactiontimeout);
        }

        public override void Read(System.Xml.XmlNode n) {
            foreach(System.Xml.XmlNode __n in XmlMarshaller.GetChilds(n)) {
                switch(__n.Name) {
                    case "ectypes":
                        // Each entry child needs one "key" string and one "value" DailyEctypeInfo;
                        // Dictionary.Add throws on a repeated key, so two entries for the same
                        // type abort the load. Keys are not checked against Enums.EctypeType here.
                        XmlMarshaller.GetChilds(__n).ForEach(_1 => this.ectypes.Add(XmlMarshaller.ReadString(XmlMarshaller.GetOnlyChild(_1, "key")), XmlMarshaller.ReadObject<DailyEctypeInfo>(XmlMarshaller.GetOnlyChild(_1, "value"), "xml.cfg.ectype.DailyEctypeInfo")));
                        break;
                    case "resetopencountlimit":
                        this.resetopencountlimit = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.VipLimits>(__n, "xml.cfg.cmd.condition.VipLimits");
                        break;
                    case "clientactiontimeout":
                        // clientactiontimeout is a plain int; a missing element leaves 0.
                        this.clientactiontimeout = XmlMarshaller.ReadInt(__n);
                        break;
                }
            }
        }
    }
}
