/*
 * Adds nothing to FixCurrency. The base reads and writes amount, so this switch has no cases.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 经验
	public class JingYan : FixCurrency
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
	} // JingYan
} // xml.cfg.cmd.condition
