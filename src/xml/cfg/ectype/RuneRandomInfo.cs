/*
 * Pairs a rune number with an integer drop rate, serialized as two child elements in that order.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class RuneRandomInfo : XmlMarshaller {
		public int rune = 0;
		public int droprate = 0;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "rune", this.rune);
			XmlMarshaller.Write(_1, "droprate", this.droprate);
		}
		public override void Read(XmlNode _1) {
			// Any element besides rune and droprate is ignored, and each missing one stays 0.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "rune":
					this.rune = XmlMarshaller.ReadInt(_2);
					continue;
				case "droprate":
					this.droprate = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
