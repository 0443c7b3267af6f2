/*
 * An Action with the same XML shape as Switch: the base Action fields followed by a list of Case
 * entries.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class SwitchUntil : Action {
		public readonly List<Case> cases = new List<Case>();
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write<Case>(_1, "cases", this.cases);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "cases":
					// Each Case child is appended in document order; the list is never cleared, so
					// a repeated cases element extends it.
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						this.cases.Add (XmlMarshaller.ReadObject<Case>(_3, "xml.cfg.ectype.Case"));
					});
					continue;
				}
			}
		}
	}
}
