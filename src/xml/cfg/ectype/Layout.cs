/*
 * Maps one instance layout to XML: ids and name, revive and start positions, drag settings, an
 * Area, a layout type, entry and exit Passage lists, and a script list of Action objects. Write
 * emits the fields in declaration order and checks type. Read dispatches children by name, so
 * input order is free.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype
{
	public class Layout : XmlMarshaller
	{
		public int id = 0;
		public string name = "";
		public xml.cfg.map.Vector2 reviveposition;
		public int gfxid = 0;
		public bool candrag = false;
		public int dragcount = 0;
		public Area area;
		public string type = "NULL";
		public readonly List<Passage> enters = new List<Passage>();
		public readonly List<Passage> exits = new List<Passage>();
		public readonly List<Action> scripts = new List<Action>();
		public xml.cfg.map.Vector2 startposition;
		public float startrotation = 0f;

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "reviveposition", reviveposition);
			Write(_1, "gfxid", gfxid);
			Write(_1, "candrag", candrag);
			Write(_1, "dragcount", dragcount);
			Write(_1, "area", area);
			Write(_1, "type", type);
			// type must be a member of Enums.LayoutType when writing, otherwise Write throws; Read
			// stores any string, and the default "NULL" passes only if that set lists it.
			if (!Enums.LayoutType.Contains(type)) throw new Exception("LayoutType.type="+type+" isn't valid enum value");
			Write<Passage>(_1, "enters", enters);
			Write<Passage>(_1, "exits", exits);
			Write<Action>(_1, "scripts", scripts);
			Write(_1, "startposition", startposition);
			Write(_1, "startrotation", startrotation);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "id":
					this.id = ReadInt(_2);
					break;
				case "name":
					this.name = ReadString(_2);
					break;
				case "reviveposition":
					this.reviveposition = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
				case "gfxid":
					this.gfxid = ReadInt(_2);
					break;
				case "candrag":
					this.candrag = ReadBool(_2);
					break;
				case "dragcount":
					this.dragcount = ReadInt(_2);
					break;
				case "area":
					// area is declared as the type Area, so it is read dynamically from the
					// xml.cfg.ectype namespace rather than by one fixed type name.
					this.area = ReadDynamicObject<Area>(_2, "xml.cfg.ectype");
					break;
				case "type":
					this.type = ReadString(_2);
					break;
				case "enters":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.enters.Add(ReadObject<Passage>(_3, "xml.cfg.ectype.Passage"));
					});
					break;
				case "exits":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						this.exits.Add(ReadObject<Passage>(_3, "xml.cfg.ectype.Passage"));
					});
					break;
				case "scripts":
					GetChilds(_2).ForEach(delegate (XmlNode _3) {
						// Scripts can mix Action subclasses from xml.cfg.ectype, such as HPCheck,
						// KillMonster or LayoutFinished; each is read dynamically and kept in
						// document order.
						this.scripts.Add(ReadDynamicObject<Action>(_3, "xml.cfg.ectype"));
					});
					break;
				case "startposition":
					this.startposition = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
				case "startrotation":
					this.startrotation = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
