/*
 * An Action holding an ordered list of child Actions, written after the base Action fields.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class Sequence : Action {
		public readonly List<Action> actions = new List<Action>();
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write<Action>(_1, "actions", this.actions);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "actions":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Only the namespace is passed rather than a fixed type name, since the
						// list may hold any Action subclass; items are appended in document order.
						this.actions.Add (XmlMarshaller.ReadDynamicObject<Action>(_3, "xml.cfg.ectype"));
					});
					continue;
				}
			}
		}
	}
}
