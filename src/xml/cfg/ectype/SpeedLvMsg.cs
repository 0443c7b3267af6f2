/*
 * Bundles one configuration entry: a level range, a displayed bonus, an ectype id, a boss spawn
 * and region, two team regions, a list of monster spawns, spell data and a list of grade bonuses.
 * Write emits them in declaration order. Read dispatches on element names, so their order in the
 * XML is free. Read expects each list as one element whose children are the items.
 */
namespace xml.cfg.ectype {
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class SpeedLvMsg : XmlMarshaller {
		public int id = 0;
		public xml.cfg.cmd.condition.MinMaxLevel lv;
		public xml.cfg.cmd.action.OneItems showbonusid;
		public int ectypeid = 0;
		public xml.cfg.map.MonsterSpawn bossref;
		public int bossregion = 0;
		/// <summary>
		/// team1 and team2 share the TeamRegionInfo type and differ only by element name.
		/// </summary>
		public TeamRegionInfo team1;
		public TeamRegionInfo team2;
		/// <summary>
		/// Readonly and never cleared, so calling Read twice on one instance appends a second set
		/// of monsters rather than replacing them.
		/// </summary>
		public readonly List<SpeedMonsterRefInfo> monsters = new List<SpeedMonsterRefInfo>();
		public Spell spellmsg;
		public readonly List<GradeBonus> gradebonus = new List<GradeBonus>();
		public override void Write(TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "lv", this.lv);
			XmlMarshaller.Write(_1, "showbonusid", this.showbonusid);
			XmlMarshaller.Write(_1, "ectypeid", this.ectypeid);
			XmlMarshaller.Write(_1, "bossref", this.bossref);
			XmlMarshaller.Write(_1, "bossregion", this.bossregion);
			XmlMarshaller.Write(_1, "team1", this.team1);
			XmlMarshaller.Write(_1, "team2", this.team2);
			XmlMarshaller.Write<SpeedMonsterRefInfo>(_1, "monsters", this.monsters);
			XmlMarshaller.Write(_1, "spellmsg", this.spellmsg);
			XmlMarshaller.Write<GradeBonus>(_1, "gradebonus", this.gradebonus);
		}
		public override void Read(XmlNode _1) {
			foreach (XmlNode _2 in XmlMarshaller.GetChilds (_1)) {
				switch (_2.Name) {
				case "id":
					this.id = XmlMarshaller.ReadInt(_2);
					continue;
				case "lv":
					this.lv = XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(_2, "xml.cfg.cmd.condition.MinMaxLevel");
					continue;
				case "showbonusid":
					this.showbonusid = XmlMarshaller.ReadObject<xml.cfg.cmd.action.OneItems>(_2, "xml.cfg.cmd.action.OneItems");
					continue;
				case "ectypeid":
					this.ectypeid = XmlMarshaller.ReadInt(_2);
					continue;
				case "bossref":
					this.bossref = XmlMarshaller.ReadObject<xml.cfg.map.MonsterSpawn>(_2, "xml.cfg.map.MonsterSpawn");
					continue;
				case "bossregion":
					this.bossregion = XmlMarshaller.ReadInt(_2);
					continue;
				case "team1":
					this.team1 = XmlMarshaller.ReadObject<TeamRegionInfo>(_2, "xml.cfg.ectype.TeamRegionInfo");
					continue;
				case "team2":
					this.team2 = XmlMarshaller.ReadObject<TeamRegionInfo>(_2, "xml.cfg.ectype.TeamRegionInfo");
					continue;
				case "monsters":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Each child of the monsters element becomes one SpeedMonsterRefInfo,
						// added in document order.
						this.monsters.Add (XmlMarshaller.ReadObject<SpeedMonsterRefInfo>(_3, "xml.cfg.ectype.SpeedMonsterRefInfo"));
					});
					continue;
				case "spellmsg":
					this.spellmsg = XmlMarshaller.ReadObject<Spell>(_2, "xml.cfg.ectype.Spell");
					continue;
				case "gradebonus":
					XmlMarshaller.GetChilds (_2).ForEach (delegate(XmlNode _3) {
						// Same pattern for gradebonus: an empty gradebonus element leaves the list
						// empty, and a second gradebonus element adds to it.
						this.gradebonus.Add (XmlMarshaller.ReadObject<GradeBonus>(_3, "xml.cfg.ectype.GradeBonus"));
					});
					continue;
				}
			}
		}
	}
}
