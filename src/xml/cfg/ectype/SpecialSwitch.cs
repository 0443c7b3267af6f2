/*
 * An ExeCondition extended with one integer id, written after the base condition's elements.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SpecialSwitch : ExeCondition {
		public int id = 0;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "id", this.id);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			// The id stays 0 unless an id child is present.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
