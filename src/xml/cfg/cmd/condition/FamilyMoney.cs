/*
 * Holds a long money value, the only 64-bit field among these conditions, read with ReadLong from
 * a money child and written after the base output.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 仙盟资金
	public class FamilyMoney : Condition
	{
		// 资金
		public long money = 0L;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "money", money);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "money":
					money = ReadLong(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // FamilyMoney
} // xml.cfg.cmd.condition
