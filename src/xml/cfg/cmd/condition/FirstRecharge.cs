/*
 * Declares no fields. Write and Read only delegate to Condition, so the type itself is the whole
 * content and every child is ignored.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 首冲完成
	public class FirstRecharge : Condition
	{
		public override void Write(TextWriter w)
		{
			base.Write(w);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				} // switch
			} // foreach
		} // Read
	} // FirstRecharge
} // xml.cfg.cmd.condition
