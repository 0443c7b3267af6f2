/*
 * Pairs a rune id with an integer weight, written as runeid then weight and read back by element
 * name.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class RuneInfo : XmlMarshaller {
		public int runeid = 0;
		public int weight = 0;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "runeid", this.runeid);
			XmlMarshaller.Write(_1, "weight", this.weight);
		}
		public override void Read(XmlNode _1) {
			// Absent elements leave the zero defaults, and a repeated element overwrites the
			// earlier value.
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "runeid":
					this.runeid = XmlMarshaller.ReadInt(_2);
					continue;
				case "weight":
					this.weight = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
