/*
 * Describes one region: its id, a required grade, a boss-region flag, a text field and two
 * positions. They are serialized in that order and read by element name.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SpeedRegionInfo : XmlMarshaller {
		public int regionid = 0;
		public int needgrade = 0;
		public bool isbossregion = false;
		/// <summary>
		/// Read from the decs element; the XML name must match this spelling exactly, since the
		/// string switch compares names case-sensitively.
		/// </summary>
		public string decs = "";
		/// <summary>
		/// rebornposition and aimposition are both Vector2 and are told apart only by element name;
		/// either stays null on a fresh instance if its element is missing.
		/// </summary>
		public xml.cfg.map.Vector2 rebornposition;
		public xml.cfg.map.Vector2 aimposition;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "regionid", this.regionid);
			XmlMarshaller.Write(_1, "needgrade", this.needgrade);
			XmlMarshaller.Write(_1, "isbossregion", this.isbossregion);
			XmlMarshaller.Write(_1, "decs", this.decs);
			XmlMarshaller.Write(_1, "rebornposition", this.rebornposition);
			XmlMarshaller.Write(_1, "aimposition", this.aimposition);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "regionid":
					this.regionid = XmlMarshaller.ReadInt(_2);
					continue;
				case "needgrade":
					this.needgrade = XmlMarshaller.ReadInt(_2);
					continue;
				case "isbossregion":
					this.isbossregion = XmlMarshaller.ReadBool(_2);
					continue;
				case "decs":
					this.decs = XmlMarshaller.ReadString(_2);
					continue;
				case "rebornposition":
					this.rebornposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					continue;
				case "aimposition":
					this.aimposition = XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					continue;
				}
			}
		}
	}
}
