/*
 * Keeps a list of nested conditions, each built by ReadDynamicObject from a child of the
 * conditions node. Entries are appended, so repeated nodes accumulate.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 多选条件
	public class ORs : Condition
	{
		public readonly List<Condition> conditions = new List<Condition>();

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "conditions", conditions);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "conditions":
					GetChilds(n).ForEach(c => conditions.Add(ReadDynamicObject<Condition>(c, "xml.cfg.cmd.condition")));
					break;
				} // switch
			} // foreach
		} // Read
	} // ORs
} // xml.cfg.cmd.condition
