/*
 * An ExeCondition with one integer time, written after the base condition's elements.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SurviveTime : ExeCondition {
		public int time = 0;
		public override void Write(TextWriter _1) {
			base.Write (_1);
			XmlMarshaller.Write(_1, "time", this.time);
		}
		public override void Read(XmlNode _1) {
			base.Read (_1);
			// Only the time child is picked out here; base.Read has already run over the same
			// children.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "time":
					this.time = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
