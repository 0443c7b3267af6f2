/*
 * Holds a list of Limit entries, each read through ReadObject with the full Limit type name from a
 * child of the limits node. The list is appended to and never cleared.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 多重限制检查
	public class Limits : Condition
	{
		// 限制列表
		public readonly List<Limit> limits = new List<Limit>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "limits", limits);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "limits":
					GetChilds(n).ForEach(c => limits.Add(ReadObject<xml.cfg.cmd.condition.Limit>(c, "xml.cfg.cmd.condition.Limit")));
					break;
				} // switch
			} // foreach
		} // Read
	} // Limits
} // xml.cfg.cmd.condition
