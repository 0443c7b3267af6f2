/*
 * An Action with no fields of its own; both methods only delegate to the base Action.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class ShowGlobalTips : Action {
		public override void Write(TextWriter _1) {
			base.Write (_1);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				}
			}
		}
	}
}
