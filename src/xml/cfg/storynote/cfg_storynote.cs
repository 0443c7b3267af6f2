/*
 * Maps story-note chapters to and from XML. StoryNote holds chapter fields, a MinLevel condition
 * and a list of NoteInfo entries. Each NoteInfo pairs a note id with an Items requirement and an
 * EquipPropertyData bonus, and both nested objects are read through ReadObject with their fully
 * qualified type names.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.cmd.condition;
using xml.cfg.equip;

namespace xml.cfg.storynote
{
	public class NoteInfo : XmlMarshaller
	{
		public int noteid = 0;
		/// <summary>
		/// requireitemlist and addproperty stay null unless their elements appear, and Write is
		/// then handed null for them.
		/// </summary>
		public Items requireitemlist;
		public EquipPropertyData addproperty;

		public override void Write(TextWriter s)
		{
			Write(s, "noteid", noteid);
			Write(s, "requireitemlist", requireitemlist);
			Write(s, "addproperty", addproperty);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "noteid":
						noteid = ReadInt(n);
						break;
					case "requireitemlist":
						requireitemlist = ReadObject<Items>(n, "xml.cfg.cmd.condition.Items");
						break;
					case "addproperty":
						addproperty = ReadObject<EquipPropertyData>(n, "xml.cfg.equip.EquipPropertyData");
						break;
				}
		}

	}

	public class StoryNote : XmlMarshaller
	{
		public int chapterid = 0;
		public string chaptername = "";
		public MinLevel openlevel;
		public string chapterbgicon = "";
		public readonly List<NoteInfo> noteinfo = new List<NoteInfo>();

		public override void Write(TextWriter s)
		{
			Write(s, "chapterid", chapterid);
			Write(s, "chaptername", chaptername);
			Write(s, "openlevel", openlevel);
			Write(s, "chapterbgicon", chapterbgicon);
			Write<NoteInfo>(s, "noteinfo", noteinfo);
		}
		public override void Read(XmlNode node)
		{
			foreach (XmlNode n in GetChilds(node))
				switch (n.Name)
				{
					case "chapterid":
						chapterid = ReadInt(n);
						break;
					case "chaptername":
						chaptername = ReadString(n);
						break;
					case "openlevel":
						openlevel = ReadObject<MinLevel>(n, "xml.cfg.cmd.condition.MinLevel");
						break;
					case "chapterbgicon":
						chapterbgicon = ReadString(n);
						break;
					case "noteinfo":
						// Each child of noteinfo becomes a NoteInfo appended in order. The list is
						// never cleared before Read, so repeated reads accumulate entries.
						GetChilds(n).ForEach(y => noteinfo.Add(ReadObject<NoteInfo>(y, "xml.cfg.storynote.NoteInfo")));
						break;
				}
		}

	}

}
