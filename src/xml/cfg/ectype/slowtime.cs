/*
 * Holds an id, a rate and a duration, the latter two as floats. They are serialized in that order
 * and read back by element name.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class slowtime : XmlMarshaller {
		public int id = 0;
		public float rate = 0f;
		public float duration = 0f;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "rate", this.rate);
			XmlMarshaller.Write(_1, "duration", this.duration);
		}
		public override void Read(XmlNode _1) {
			// Unknown elements are ignored and missing ones leave 0 or 0f; a repeated element
			// overwrites the earlier value.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				case "rate":
					this.rate = XmlMarshaller.ReadFloat(_2);
					continue;
				case "duration":
					this.duration = XmlMarshaller.ReadFloat(_2);
					continue;
				}
			}
		}
	}
}
