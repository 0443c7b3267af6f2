/*
 * Reads and writes the settings of one hero instance: scalar fields such as bossid and uiscale,
 * plus three lists of monsters, bonus ids and purchasable bonuses. Write emits elements in
 * declaration order. Read matches children by name, so input order does not matter and unknown
 * elements are ignored.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class HeroEctype : XmlMarshaller
	{
		public int id = 0;
		public int bossid = 0;
		public float uiscale = 0f;
		public int mainregionid = 0;
		public int monsterreftime = 0;
		public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();
		public readonly List<int> showbonusid = new List<int>();
		public readonly List<HeroEctypeBonus> heroectypebonus = new List<HeroEctypeBonus>();

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "bossid", bossid);
			Write(_1, "uiscale", uiscale);
			Write(_1, "mainregionid", mainregionid);
			Write(_1, "monsterreftime", monsterreftime);
			Write<MonsterInfo>(_1, "monsters", monsters);
			Write<int>(_1, "showbonusid", showbonusid);
			Write<HeroEctypeBonus>(_1, "heroectypebonus", heroectypebonus);
		}

		public override void Read (XmlNode _1)
		{
			// Lists only grow here: each monsters, showbonusid or heroectypebonus element appends
			// its children, so two monsters elements produce one combined list.
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					this.id = ReadInt(_2);
					break;
				case "bossid":
					this.bossid = ReadInt(_2);
					break;
				case "uiscale":
					// uiscale is parsed as a float and stays 0 when the element is missing.
					this.uiscale = ReadFloat(_2);
					break;
				case "mainregionid":
					this.mainregionid = ReadInt(_2);
					break;
				case "monsterreftime":
					this.monsterreftime = ReadInt(_2);
					break;
				case "monsters":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.monsters.Add(ReadObject<MonsterInfo>(_3, "xml.cfg.ectype.MonsterInfo"));
					});
					break;
				case "showbonusid":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.showbonusid.Add(ReadInt(_3));
					});
					break;
				case "heroectypebonus":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.heroectypebonus.Add(ReadObject<HeroEctypeBonus>(_3, "xml.cfg.ectype.HeroEctypeBonus"));
					});
					break;
				}
			}
		}
	}
}
