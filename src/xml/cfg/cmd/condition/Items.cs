/*
 * Holds a list of Item entries read from the children of an items node. Each child goes through
 * ReadObject with the full Item type name, and entries are appended rather than replaced.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 多物品检查
	public class Items : Condition
	{
		// 道具列表
		public readonly List<Item> items = new List<Item>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "items", items);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "items":
					GetChilds(n).ForEach(c => items.Add(ReadObject<xml.cfg.cmd.condition.Item>(c, "xml.cfg.cmd.condition.Item")));
					break;
				} // switch
			} // foreach
		} // Read
	} // Items
} // xml.cfg.cmd.condition
