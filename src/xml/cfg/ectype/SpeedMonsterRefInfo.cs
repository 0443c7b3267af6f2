/*
 * Links a monster spawn to a region id and a grade; SpeedLvMsg reads a list of these from its
 * monsters element.
 */
namespace xml.cfg.ectype {
	using System.IO;
	using System.Xml;

	public class SpeedMonsterRefInfo : XmlMarshaller {
		/// <summary>
		/// Despite the plural name, this is a single MonsterSpawn object, not a list.
		/// </summary>
		public xml.cfg.map.MonsterSpawn monsters;
		public int regionid = 0;
		public int grade = 0;
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "monsters", this.monsters);
			XmlMarshaller.Write(_1, "regionid", this.regionid);
			XmlMarshaller.Write(_1, "grade", this.grade);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "monsters":
					this.monsters = XmlMarshaller.ReadObject<xml.cfg.map.MonsterSpawn>(_2, "xml.cfg.map.MonsterSpawn");
					continue;
				case "regionid":
					this.regionid = XmlMarshaller.ReadInt(_2);
					continue;
				case "grade":
					this.grade = XmlMarshaller.ReadInt(_2);
					continue;
				}
			}
		}
	}
}
