/*
 * Holds one int count num, written after the base output and read from a num child. Other child
 * names are ignored.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 日限制
	public class DayLimit : Condition
	{
		// 限制次数
		public int num = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "num", num);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "num":
					num = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // DayLimit
} // xml.cfg.cmd.condition
