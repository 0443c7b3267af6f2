/*
 * Abstract, so only derived types are instantiated; it supplies the id, model and icon fields and
 * their XML round trip.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public abstract class Rune : XmlMarshaller {
		public int id = 0;
		public string model = "";
		public string icon = "";
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "model", this.model);
			XmlMarshaller.Write(_1, "icon", this.icon);
		}
		public override void Read(XmlNode _1) {
			// Elements are matched by name, so their order in the XML doesn't matter; unknown
			// names are skipped and missing ones keep the defaults 0 and empty string.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				case "model":
					this.model = XmlMarshaller.ReadString(_2);
					continue;
				case "icon":
					this.icon = XmlMarshaller.ReadString(_2);
					continue;
				}
			}
		}
	}
}
