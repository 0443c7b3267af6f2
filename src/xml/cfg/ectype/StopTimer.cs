/*
 * An Action carrying one timer id, written after the inherited Action elements.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class StopTimer : Action {
		public int id = 0;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "id", this.id);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				// A missing id child leaves the id at 0.
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
