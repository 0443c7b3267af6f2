/*
 * Pairs an int item id with an int amount, both written after the base output. Items reuses this
 * type for its list entries.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 请求item数量是否满足
	public class Item : Condition
	{
		// ItemID
		public int itemid = 0;

		// 数量
		public int amount = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "itemid", itemid);
			Write(w, "amount", amount);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "itemid":
					itemid = ReadInt(n);
					break;
				case "amount":
					amount = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // Item
} // xml.cfg.cmd.condition
