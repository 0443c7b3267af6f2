/*
 * Collects revive settings: three condition objects from xml.cfg.cmd.condition, each read whole
 * via ReadObject, and the integer list revivecost. Write emits the four in declaration order.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.role
{
    public class Revive : XmlMarshaller {
        /// <summary>
        /// AUTOREVIVETIME is a compile-time constant, not a field. Neither Read nor Write touches
        /// it, so XML can't change it.
        /// </summary>
        public const int AUTOREVIVETIME = 30;
        /// <summary>
        /// Each condition object stays null until Read meets its element, and a repeated element
        /// replaces the earlier object.
        /// </summary>
        public xml.cfg.cmd.condition.VipLimitsLite viprevivetimes;
        public xml.cfg.cmd.condition.YuanBao reviveYuanBao;
        public xml.cfg.cmd.condition.OneItem reviveitem;
        /// <summary>
        /// Appends one int per child, so several revivecost elements concatenate in document order.
        /// </summary>
        public readonly List<int> revivecost = new List<int>();
        public override void Write(TextWriter _1) {
            Write(_1, "viprevivetimes", viprevivetimes);
            Write(_1, "reviveYuanBao", reviveYuanBao);
            Write(_1, "reviveitem", reviveitem);
            Write<int>(_1, "revivecost", revivecost);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "viprevivetimes":
                            viprevivetimes = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_2, "xml.cfg.cmd.condition.VipLimitsLite");
                            break;
                    case "reviveYuanBao":
                            reviveYuanBao = ReadObject<xml.cfg.cmd.condition.YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
                            break;
                    case "reviveitem":
                            reviveitem = ReadObject<xml.cfg.cmd.condition.OneItem>(_2, "xml.cfg.cmd.condition.OneItem");
                            break;
                    case "revivecost":
                            GetChilds(_2).ForEach(_3 =>  revivecost.Add(ReadInt(_3)));
                            break;
                };
            }
        }
    }
}
