/*
 * Holds a list of skill ids, each parsed as an int from a child of the skillids node.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 检查技能是否可流转
	public class CanPlaySkill : Condition
	{
		// 技能ID
		public readonly List<int> skillids = new List<int>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "skillids", skillids);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "skillids":
					// Appends and never clears, so a second Read or a repeated skillids node adds
					// to the existing entries.
					GetChilds(n).ForEach(c => skillids.Add(ReadInt(c)));
					break;
				} // switch
			} // foreach
		} // Read
	} // CanPlaySkill
} // xml.cfg.cmd.condition
