/*
 * Pairs a Currency cost with a Bonus for XML; HeroEctype.heroectypebonus uses it as its entry
 * type.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class HeroEctypeBonus : XmlMarshaller
	{
		public xml.cfg.cmd.condition.Currency cost;
		public xml.cfg.cmd.action.Bonus bonus;

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "cost", cost);
			Write(_1, "bonus", bonus);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "cost":
					this.cost = ReadObject<xml.cfg.cmd.condition.Currency>(_2, "xml.cfg.cmd.condition.Currency");
					break;
				case "bonus":
					// bonus is declared as the base Bonus type, so it is read dynamically from the
					// xml.cfg.cmd.action namespace instead of by one fixed type name.
					this.bonus = ReadDynamicObject<xml.cfg.cmd.action.Bonus>(_2, "xml.cfg.cmd.action");
					break;
				}
			}
		}
	}
}
