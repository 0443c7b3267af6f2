/*
 * Holds an int group id and a float time. Write emits them in that order after the base output,
 * and Read sets each from its matching child, ignoring unknown names.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 技能CD组查询
	public class GroupCoolDown : Condition
	{
		// 技能CD组ID
		public int groupid = 0;

		// CD时间
		public float time = 0f;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "groupid", groupid);
			Write(w, "time", time);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "groupid":
					groupid = ReadInt(n);
					break;
				case "time":
					time = ReadFloat(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // GroupCoolDown
} // xml.cfg.cmd.condition
