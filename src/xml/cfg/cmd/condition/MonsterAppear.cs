/*
 * Pairs an int monster id with a float distance. Write emits them in that order after the base
 * output, and Read sets each from its matching child.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 怪物出现
	public class MonsterAppear : Condition
	{
		// 怪物ID
		public int monsterid = 0;

		// 距离
		public float distance = 0f;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "monsterid", monsterid);
			Write(w, "distance", distance);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "monsterid":
					monsterid = ReadInt(n);
					break;
				case "distance":
					distance = ReadFloat(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // MonsterAppear
} // xml.cfg.cmd.condition
