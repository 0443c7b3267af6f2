/*
 * Pairs a level with a MultiBonus reward; MMEctype.levelbonus holds these entries, and a missing
 * bonus element leaves bonus null.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class MMLevelReward : XmlMarshaller
	{
		public int level = 0;
		public xml.cfg.cmd.action.MultiBonus bonus;

		public override void Write (System.IO.TextWriter _1)
		{
			Write(_1, "level", level);
			Write(_1, "bonus", bonus);
		}

		public override void Read (XmlNode _1)
		{
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "level":
					this.level = ReadInt(_2);
					break;
				case "bonus":
					this.bonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}
}
