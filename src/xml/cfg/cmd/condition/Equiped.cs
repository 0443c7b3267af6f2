/*
 * Keeps a list of int ids read from the children of an id node. Read appends without clearing, so
 * repeated id nodes or a second Read accumulate entries.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 穿戴检查
	public class Equiped : Condition
	{
		// 物品ID
		public readonly List<int> id = new List<int>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "id", id);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "id":
					GetChilds(n).ForEach(c => id.Add(ReadInt(c)));
					break;
				} // switch
			} // foreach
		} // Read
	} // Equiped
} // xml.cfg.cmd.condition
