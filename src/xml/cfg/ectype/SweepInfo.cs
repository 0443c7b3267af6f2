/*
 * Pairs an Item cost with a MultiBonus reward, each stored as a nested object under the cost and
 * sweepbonus elements.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SweepInfo : XmlMarshaller {
		public xml.cfg.cmd.condition.Item cost;
		public xml.cfg.cmd.action.MultiBonus sweepbonus;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "cost", this.cost);
			XmlMarshaller.Write(_1, "sweepbonus", this.sweepbonus);
		}
		public override void Read(XmlNode _1) {
			// Each nested object is built by ReadObject from its element; either stays null on a
			// fresh instance if its element is missing.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "cost":
					this.cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Item>(_2, "xml.cfg.cmd.condition.Item");
					continue;
				case "sweepbonus":
					this.sweepbonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					continue;
				}
			}
		}
	}
}
