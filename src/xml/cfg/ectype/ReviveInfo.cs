/*
 * Describes a revive rule as a type string, a maximum count, a position, a time and a currency
 * cost. They are written to XML in that fixed order and read back by element name.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class ReviveInfo : XmlMarshaller {
		/// <summary>
		/// Must be a member of Enums.ReviveType by the time Write runs; Read copies whatever string
		/// the XML holds without checking it.
		/// </summary>
		public string type = "NULL";
		public int maxcount = 0;
		public xml.cfg.map.Vector2 position;
		public int time = 0;
		public xml.cfg.cmd.condition.Currency cost;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "type", this.type);
			// The check comes after the type element has been written, so an invalid value throws
			// with that element already in the writer.
			if (!Enums.ReviveType.Contains(this.type)) {
				throw new System.Exception("ReviveType.type=" + this.type + " isn't valid enum value");
			}
			XmlMarshaller.Write(_1, "maxcount", this.maxcount);
			XmlMarshaller.Write(_1, "position", this.position);
			XmlMarshaller.Write(_1, "time", this.time);
			XmlMarshaller.Write(_1, "cost", this.cost);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "type":
					this.type = XmlMarshaller.ReadString(_2);
					continue;
				case "maxcount":
					this.maxcount = XmlMarshaller.ReadInt(_2);
					continue;
				case "position":
					this.position = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					continue;
				case "time":
					this.time = XmlMarshaller.ReadInt(_2);
					continue;
				case "cost":
					this.cost = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
					continue;
				}
			}
		}
	}
}
