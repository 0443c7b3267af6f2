/*
 * An Action naming a character id and a shape id, each written after the inherited Action
 * elements.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class ShapeShift : Action {
		public int characterid = 0;
		public int shapeid = 0;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "characterid", this.characterid);
			XmlMarshaller.Write(_1, "shapeid", this.shapeid);
		}
		public override void Read(XmlNode _1) {
			// The base reads its own children first; this loop then walks the same children and
			// picks out only characterid and shapeid.
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "characterid":
					this.characterid = XmlMarshaller.ReadInt(_2);
					continue;
				case "shapeid":
					this.shapeid = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
