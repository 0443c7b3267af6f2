/*
 * Describes one voice entry: an id, a type string, a list of integer voice ids and play settings
 * made of a rate and a volume range. Write emits each field in turn, with voicelist as a list
 * element, and Read maps children back by name.
 */
namespace xml.cfg.monster
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class MonsterVoice : XmlMarshaller
	{
		public int voiceid = 0;
		public string voicetype = "";
		public readonly List<int> voicelist = new List<int>();
		public float playrate = 0;
		public float minvolume = 0;
		/// <summary>
		/// minvolume and maxvolume are stored as given; nothing here checks that min is not above
		/// max.
		/// </summary>
		public float maxvolume = 0;

		public override void Write(TextWriter _1)
		{
			Write(_1, "voiceid", voiceid);
			Write(_1, "voicetype", voicetype);
			Write<int>(_1, "voicelist", voicelist);
			Write(_1, "playrate", playrate);
			Write(_1, "minvolume", minvolume);
			Write(_1, "maxvolume", maxvolume);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "voiceid":
					voiceid = ReadInt(_2);
					break;
				case "voicetype":
					voicetype = ReadString(_2);
					break;
				case "voicelist":
					// Each child is read as an int and appended, so duplicates and XML order are
					// kept. A second Read adds to the existing list.
					GetChilds(_2).ForEach(_3=>voicelist.Add(ReadInt(_3)));
					break;
				case "playrate":
					playrate = ReadFloat(_2);
					break;
				case "minvolume":
					minvolume = ReadFloat(_2);
					break;
				case "maxvolume":
					maxvolume = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
