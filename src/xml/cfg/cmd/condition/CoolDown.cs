/*
 * Holds a single float time, written after the base output and read with ReadFloat from a time
 * child. A missing child leaves 0.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 冷却时间
	public class CoolDown : Condition
	{
		// CD时间
		public float time = 0f;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "time", time);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "time":
					time = ReadFloat(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // CoolDown
} // xml.cfg.cmd.condition
