/*
 * Stores one int level, read from a level child and written after the base output. Unmatched
 * children are skipped.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 仙盟最小等级
	public class MinFamilyLevel : Condition
	{
		// 仙盟级别
		public int level = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "level", level);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "level":
					level = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // MinFamilyLevel
} // xml.cfg.cmd.condition
