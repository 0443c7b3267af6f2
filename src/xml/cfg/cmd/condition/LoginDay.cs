/*
 * Holds one int day, written after the base output and read from a day child. Other children are
 * ignored.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 登录天数
	public class LoginDay : Condition
	{
		// 需求数量
		public int day = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "day", day);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "day":
					day = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // LoginDay
} // xml.cfg.cmd.condition
