/*
 * Groups several Currency checks in one list, read from the children of a currencys node and
 * written back as one list.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 多货币检查
	public class Currencys : Condition
	{
		// 货币列表
		public readonly List<Currency> currencys = new List<Currency>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "currencys", currencys);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "currencys":
					// Each child becomes a Currency through ReadObject with the fixed type name.
					// Entries are appended and never cleared.
					GetChilds(n).ForEach(c => currencys.Add(ReadObject<xml.cfg.cmd.condition.Currency>(c, "xml.cfg.cmd.condition.Currency")));
					break;
				} // switch
			} // foreach
		} // Read
	} // Currencys
} // xml.cfg.cmd.condition
