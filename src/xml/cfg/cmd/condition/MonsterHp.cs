/*
 * Pairs an int monster id with an int hp. Both are written after the base output, and each is read
 * from the child of the same name.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 怪物或玩家HP检查
	public class MonsterHp : Condition
	{
		// 怪物ID
		public int monsterid = 0;

		// 怪物或玩家HP
		public int hp = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "monsterid", monsterid);
			Write(w, "hp", hp);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "monsterid":
					monsterid = ReadInt(n);
					break;
				case "hp":
					hp = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // MonsterHp
} // xml.cfg.cmd.condition
