/*
 * Stores a single achievement id as an int. Write emits it after the base output, and Read sets it
 * from an achievementid child, ignoring other names.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 成就累积提交后才能完成
	public class CompleteAchievement : Condition
	{
		// 成就ID
		public int achievementid = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "achievementid", achievementid);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "achievementid":
					achievementid = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // CompleteAchievement
} // xml.cfg.cmd.condition
