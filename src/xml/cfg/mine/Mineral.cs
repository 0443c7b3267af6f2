/*
 * Holds one mineral record keyed by id: names, costs, timings, a drop reference, a task
 * requirement and several display or behavior flags. Write emits every field as a same-named
 * element, and Read maps children back by name in any order.
 */
namespace xml.cfg.mine
{
	using System.Xml;
	using System.IO;

	public class Mineral : XmlMarshaller
	{
		public int id = 0;
		public string name = "";
		public string path = "";
		public int costitemid = 0;
		public float costtime = 0;
		public float collectradius = 0;
		/// <summary>
		/// The five bool fields, showmineralname, disappear, canbreak and showmineralbar among
		/// them, are read with ReadBool and default to false when absent.
		/// </summary>
		public bool showmineralname = false;
		public bool disappear = false;
		public float disappeartime = 0;
		public float refreshtime = 0;
		public float protecttime = 0;
		public int dropid = 0;
		public bool canbreak = false;
		public int requiretaskid = 0;
		public bool showmineralbar = false;

		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write(_1, "name", name);
			Write(_1, "path", path);
			Write(_1, "costitemid", costitemid);
			Write(_1, "costtime", costtime);
			Write(_1, "collectradius", collectradius);
			Write(_1, "showmineralname", showmineralname);
			Write(_1, "disappear", disappear);
			Write(_1, "disappeartime", disappeartime);
			Write(_1, "refreshtime", refreshtime);
			Write(_1, "protecttime", protecttime);
			Write(_1, "dropid", dropid);
			Write(_1, "canbreak", canbreak);
			Write(_1, "requiretaskid", requiretaskid);
			Write(_1, "showmineralbar", showmineralbar);
		}

		/// <summary>
		/// There is no default case, so unrecognized elements are ignored. A field with no element
		/// keeps its initial value: 0, an empty string or false.
		/// </summary>
		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "id":
					id = ReadInt(_2);
					break;
				case "name":
					name = ReadString(_2);
					break;
				case "path":
					path = ReadString(_2);
					break;
				case "costitemid":
					costitemid = ReadInt(_2);
					break;
				// costtime, collectradius, disappeartime, refreshtime and protecttime are floats,
				// while id, costitemid, dropid and requiretaskid are ints.
				case "costtime":
					costtime = ReadFloat(_2);
					break;
				case "collectradius":
					collectradius = ReadFloat(_2);
					break;
				case "showmineralname":
					showmineralname = ReadBool(_2);
					break;
				case "disappear":
					disappear = ReadBool(_2);
					break;
				case "disappeartime":
					disappeartime = ReadFloat(_2);
					break;
				case "refreshtime":
					refreshtime = ReadFloat(_2);
					break;
				case "protecttime":
					protecttime = ReadFloat(_2);
					break;
				case "dropid":
					dropid = ReadInt(_2);
					break;
				case "canbreak":
					canbreak = ReadBool(_2);
					break;
				case "requiretaskid":
					requiretaskid = ReadInt(_2);
					break;
				case "showmineralbar":
					showmineralbar = ReadBool(_2);
					break;
				}
			}
		}
	}
}
