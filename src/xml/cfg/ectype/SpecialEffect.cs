/*
 * An Action giving a path string and a boolean isopen flag, added after the base Action fields.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SpecialEffect : Action {
		public string path = "";
		public bool isopen = false;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "path", this.path);
			XmlMarshaller.Write(_1, "isopen", this.isopen);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "path":
					this.path = XmlMarshaller.ReadString(_2);
					continue;
				case "isopen":
					// On a fresh instance, isopen stays false when its element is missing.
					this.isopen = XmlMarshaller.ReadBool(_2);
					continue;
				}
			}
		}
	}
}
