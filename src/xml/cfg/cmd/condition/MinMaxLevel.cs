/*
 * Holds an int min and an int max, each read from its own child and written in that order.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 等级区间检查
	public class MinMaxLevel : Condition
	{
		// 最低等级
		public int min = 0;

		// 最高等级
		public int max = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "min", min);
			// Nothing in Write or Read compares min with max.
			Write(w, "max", max);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "min":
					min = ReadInt(n);
					break;
				case "max":
					max = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // MinMaxLevel
} // xml.cfg.cmd.condition
