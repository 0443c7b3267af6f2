/*
 * Holds one hero instance group entry for XML: its id, group name, opening level, default id,
 * icon, a list of EctypeRandom entries and a list of pet ids. HeroSets.ectypemsg stores these
 * entries. Read fills fields by element name and appends list items, and Write emits them in
 * declaration order.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class HeroEctypeMsg : XmlMarshaller
	{
		public int id = 0;
		public string groupname = "";
		public xml.cfg.cmd.condition.MinLevel openlevel;
		public int defaultid = 0;
		public string icon = "";
		public readonly List<EctypeRandom> ectyperandom = new List<EctypeRandom>();
		public readonly List<int> petid = new List<int>();

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "groupname", groupname);
			Write(_1, "openlevel", openlevel);
			Write(_1, "defaultid", defaultid);
			Write(_1, "icon", icon);
			Write<EctypeRandom>(_1, "ectyperandom", ectyperandom);
			Write<int>(_1, "petid", petid);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					this.id = ReadInt(_2);
					break;
				case "groupname":
					this.groupname = ReadString(_2);
					break;
				case "openlevel":
					// openlevel is a MinLevel object read by its full type name; without the
					// element it stays null.
					this.openlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
					break;
				case "defaultid":
					this.defaultid = ReadInt(_2);
					break;
				case "icon":
					this.icon = ReadString(_2);
					break;
				case "ectyperandom":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.ectyperandom.Add(ReadObject<EctypeRandom>(_3, "xml.cfg.ectype.EctypeRandom"));
					});
					break;
				case "petid":
					// Each petid child is parsed as an int; an empty petid element leaves the list
					// empty.
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.petid.Add(ReadInt(_3));
					});
					break;
				}
			}
		}
	}
}
