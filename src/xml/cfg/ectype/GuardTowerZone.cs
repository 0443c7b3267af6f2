/*
 * Maps a guard tower zone's settings to and from XML, keeping two parallel sets of fields: one for
 * the normal mode and one prefixed with hard for the hard mode. Write emits each field as a named
 * element in a fixed order. Read walks the child elements of a node and matches each by name, so
 * the two only need to agree on element names, not on order. Scalars and objects are assigned,
 * while each list is filled by appending one entry per grandchild element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class GuardTowerZone : XmlMarshaller
	{
		public int zoneid = 0;
		public xml.cfg.cmd.condition.MinMaxLevel levellimit;
		public int ectypeid = 0;
		public xml.cfg.map.Vector2 baseposition;
		public int mainregionid = 0;
		public int baseid = 0;
		public xml.cfg.cmd.action.MultiBonus winaward;
		public xml.cfg.cmd.action.MultiBonus maxkillaward;
		public int hardectypeid = 0;
		public xml.cfg.map.Vector2 hardbaseposition;
		public int hardmainregionid = 0;
		public int hardbaseid = 0;
		public xml.cfg.cmd.action.MultiBonus hardwinaward;
		/// <summary>
		/// Readonly only fixes the list reference; Read appends to it and never clears it, so
		/// reading twice into one instance doubles its entries.
		/// </summary>
		public readonly List<int> showbonusid = new List<int>();
		public xml.cfg.cmd.action.MultiBonus hardmaxkillaward;
		public readonly List<int> hardshowbonusid = new List<int>();
		public readonly List<GuardTowerMonsterInfo> monsterwaves = new List<GuardTowerMonsterInfo>();
		public readonly List<GuardTowerMonsterInfo> hardmodemonsters = new List<GuardTowerMonsterInfo>();

		/// <summary>
		/// Elements are emitted in this order, which differs from the declaration order:
		/// showbonusid is written after hardmaxkillaward even though it is declared before it.
		/// </summary>
		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "zoneid", zoneid);
			Write(_1, "levellimit", levellimit);
			Write(_1, "ectypeid", ectypeid);
			Write(_1, "baseposition", baseposition);
			Write(_1, "mainregionid", mainregionid);
			Write(_1, "baseid", baseid);
			Write(_1, "winaward", winaward);
			Write(_1, "maxkillaward", maxkillaward);
			Write(_1, "hardectypeid", hardectypeid);
			Write(_1, "hardbaseposition", hardbaseposition);
			Write(_1, "hardmainregionid", hardmainregionid);
			Write(_1, "hardbaseid", hardbaseid);
			Write(_1, "hardwinaward", hardwinaward);
			Write(_1, "hardmaxkillaward", hardmaxkillaward);
			Write<int>(_1, "showbonusid", showbonusid);
			Write<int>(_1, "hardshowbonusid", hardshowbonusid);
			Write<GuardTowerMonsterInfo>(_1, "monsterwaves", monsterwaves);
			Write<GuardTowerMonsterInfo>(_1, "hardmodemonsters", hardmodemonsters);
		}

		public override void Read (XmlNode _1)
		{
			// Elements whose names match no case are skipped, and any field whose element is
			// absent keeps its initializer, e.g. zoneid stays 0 and levellimit stays null.
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "zoneid":
					// If zoneid appears twice, the later element overwrites the earlier value.
					this.zoneid = ReadInt(_2);
					break;
				case "levellimit":
					this.levellimit = ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(_2, "xml.cfg.cmd.condition.MinMaxLevel");
					break;
				case "ectypeid":
					this.ectypeid = ReadInt(_2);
					break;
				case "baseposition":
					this.baseposition = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
				case "mainregionid":
					this.mainregionid = ReadInt(_2);
					break;
				case "baseid":
					this.baseid = ReadInt(_2);
					break;
				case "winaward":
					this.winaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					break;
				case "maxkillaward":
					this.maxkillaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					break;
				case "hardectypeid":
					this.hardectypeid = ReadInt(_2);
					break;
				case "hardbaseposition":
					this.hardbaseposition = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
				case "hardmainregionid":
					this.hardmainregionid = ReadInt(_2);
					break;
				case "hardbaseid":
					this.hardbaseid = ReadInt(_2);
					break;
				case "hardwinaward":
					this.hardwinaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					break;
				case "showbonusid":
					// Each child of showbonusid is read as an int whatever its element name, so
					// <showbonusid><a>3</a><b>7</b></showbonusid> appends 3 then 7.
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.showbonusid.Add(ReadInt(_3));
					});
					break;
				case "hardmaxkillaward":
					this.hardmaxkillaward = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					break;
				case "hardshowbonusid":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.hardshowbonusid.Add(ReadInt(_3));
					});
					break;
				case "monsterwaves":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.monsterwaves.Add(ReadObject<GuardTowerMonsterInfo>(_3, "xml.cfg.ectype.GuardTowerMonsterInfo"));
					});
					break;
				case "hardmodemonsters":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.hardmodemonsters.Add(ReadObject<GuardTowerMonsterInfo>(_3, "xml.cfg.ectype.GuardTowerMonsterInfo"));
					});
					break;
				}
			}
		}
	}
}
