/*
 * Holds one int amount, written after the base output and read from a child named amount. A
 * missing child keeps the default 0.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 战斗力检查
	public class CombatPower : Condition
	{
		// 条件战斗力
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
	} // CombatPower
} // xml.cfg.cmd.condition
