/*
 * Holds the settings of an instance identified by ectypeid: a daily reward DayLimit, minimum team
 * size, opening level, description, shown rewards, and per-level monster waves and rewards. Write
 * emits each field as a named element, and Read matches children by name and appends level entries
 * in document order. Nothing here sorts or deduplicates the level lists, so two entries with the
 * same level both remain.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class MMEctype : XmlMarshaller
	{
		/// <summary>
		/// These constants are not serialized; they exist only in code.
		/// </summary>
		public const int MM_ID = 60490501;
		public const int SPRING_ID = 60490502;
		public int ectypeid = 0;
		public xml.cfg.cmd.condition.DayLimit dailyrewardtime;
		public int minteamnum = 0;
		/// <summary>
		/// openlevel is a plain int here, while HeroEctypeMsg uses a MinLevel object for its
		/// openlevel.
		/// </summary>
		public int openlevel = 0;
		public string decs = "";
		public xml.cfg.cmd.action.OneItems showrewards;
		public readonly List<MMLevelMonserInfo> levelmonsterinfos = new List<MMLevelMonserInfo>();
		public readonly List<MMLevelReward> levelbonus = new List<MMLevelReward>();

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "ectypeid", ectypeid);
			Write(_1, "dailyrewardtime", dailyrewardtime);
			Write(_1, "minteamnum", minteamnum);
			Write(_1, "openlevel", openlevel);
			Write(_1, "decs", decs);
			Write(_1, "showrewards", showrewards);
			Write<MMLevelMonserInfo>(_1, "levelmonsterinfos", levelmonsterinfos);
			Write<MMLevelReward>(_1, "levelbonus", levelbonus);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "ectypeid":
					this.ectypeid = ReadInt(_2);
					break;
				case "dailyrewardtime":
					this.dailyrewardtime = ReadObject<xml.cfg.cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");
					break;
				case "minteamnum":
					this.minteamnum = ReadInt(_2);
					break;
				case "openlevel":
					this.openlevel = ReadInt(_2);
					break;
				case "decs":
					this.decs = ReadString(_2);
					break;
				case "showrewards":
					this.showrewards = ReadObject<xml.cfg.cmd.action.OneItems>(_2, "xml.cfg.cmd.action.OneItems");
					break;
				case "levelmonsterinfos":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.levelmonsterinfos.Add(ReadObject<MMLevelMonserInfo>(_3, "xml.cfg.ectype.MMLevelMonserInfo"));
					});
					break;
				case "levelbonus":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.levelbonus.Add(ReadObject<MMLevelReward>(_3, "xml.cfg.ectype.MMLevelReward"));
					});
					break;
				}
			}
		}
	}
}
