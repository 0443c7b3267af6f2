/*
 * Extends Rune with an item id and a count, writing and reading the base Rune fields before its
 * own itemid and num elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class ItemRune : Rune
	{
		public int itemid = 0;
		public int num = 0;

		public override void Write (System.IO.TextWriter _1)
		{
			base.Write(_1);
			Write(_1, "itemid", itemid);
			Write(_1, "num", num);
		}

		public override void Read (XmlNode _1)
		{
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "itemid":
					this.itemid = ReadInt(_2);
					break;
				case "num":
					this.num = ReadInt(_2);
					break;
				}
			}
		}
	}
}
