/*
 * Holds a refresh time, a list of Vector2 positions and a list of RuneInfo entries; SpeedLvMsg
 * reads it from its spellmsg element.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class Spell : XmlMarshaller {
		public int refreshtime = 0;
		public readonly List<xml.cfg.map.Vector2> positions = new List<xml.cfg.map.Vector2>();
		public readonly List<RuneInfo> runeinfo = new List<RuneInfo>();
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "refreshtime", this.refreshtime);
			XmlMarshaller.Write<xml.cfg.map.Vector2>(_1, "positions", this.positions);
			XmlMarshaller.Write<RuneInfo>(_1, "runeinfo", this.runeinfo);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "refreshtime":
					this.refreshtime = XmlMarshaller.ReadInt(_2);
					continue;
				case "positions":
					// Each child of positions is read as a Vector2 and appended, so the list order
					// matches the document.
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						this.positions.Add (XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_3, "xml.cfg.map.Vector2"));
					});
					continue;
				case "runeinfo":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Every RuneInfo child brings a runeid and a weight; neither list is
						// cleared before appending.
						this.runeinfo.Add (XmlMarshaller.ReadObject<RuneInfo>(_3, "xml.cfg.ectype.RuneInfo"));
					});
					continue;
				}
			}
		}
	}
}
