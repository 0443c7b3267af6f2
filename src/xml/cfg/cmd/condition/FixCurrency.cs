/*
 * Abstract base adding an int amount for the fixed-currency subclasses. Read sets amount from an
 * amount child, and those subclasses add nothing further.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 固定货币检查
	public abstract class FixCurrency : Condition
	{
		// 需求数量
		public int amount = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "amount", amount);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "amount":
					amount = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // FixCurrency
} // xml.cfg.cmd.condition
