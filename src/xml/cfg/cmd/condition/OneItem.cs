/*
 * Holds one int item id, written after the base output and read from an itemid child. A missing
 * child leaves 0.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 检查是否拥有指定物品
	public class OneItem : Condition
	{
		// 物品ID
		public int itemid = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "itemid", itemid);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "itemid":
					itemid = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // OneItem
} // xml.cfg.cmd.condition
