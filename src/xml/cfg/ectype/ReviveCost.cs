/*
 * Holds a single cost object and moves it to and from XML under the element name cost.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class ReviveCost : XmlMarshaller {
		public xml.cfg.cmd.condition.XuNiBi cost;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "cost", this.cost);
		}
		public override void Read(XmlNode _1) {
			// Child elements other than cost are skipped; if cost is absent, the field keeps its
			// previous value, which is null on a fresh instance.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "cost":
					this.cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.XuNiBi>(_2, "xml.cfg.cmd.condition.XuNiBi");
					continue;
				}
			}
		}
	}
}
