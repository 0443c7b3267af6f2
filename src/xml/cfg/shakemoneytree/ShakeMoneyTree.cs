/*
 * Pairs a VipLimitsLite condition with a list of ShakeDetail entries. Read builds each through
 * ReadObject, and Write emits the condition first, then the list.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;


namespace xml.cfg.shakemoneytree
{
    public class ShakeMoneyTree : XmlMarshaller {
        /// <summary>
        /// Remains null if no "viplimit" element is read, while shakeinfo starts empty and gains
        /// one entry per child.
        /// </summary>
        public xml.cfg.cmd.condition.VipLimitsLite viplimit;
        public readonly List<ShakeDetail> shakeinfo = new List<ShakeDetail>();
        public override void Write(TextWriter _1) {
            Write(_1, "viplimit", viplimit);
            Write<ShakeDetail>(_1, "shakeinfo", shakeinfo);
        }
        public override void Read(XmlNode _1) {
            foreach(XmlNode _2 in GetChilds(_1)) {
                switch(_2.Name) {
                    case "viplimit":
                            viplimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_2, "xml.cfg.cmd.condition.VipLimitsLite");
                            break;
                    case "shakeinfo":
                            GetChilds(_2).ForEach(_3 =>  shakeinfo.Add(ReadObject<ShakeDetail>(_3, "xml.cfg.shakemoneytree.ShakeDetail")));
                            break;
                };
            }
        }
    }
}
