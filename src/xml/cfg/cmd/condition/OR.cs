/*
 * Holds two nested conditions, first and second, each read through ReadDynamicObject from its own
 * child. Either stays null if its child is missing.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// ORs
	public class OR : Condition
	{
		// first
		public Condition first;

		// second
		public Condition second;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "first", first);
			Write(w, "second", second);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "first":
					// The named node itself is passed, unlike the list types, which pass each
					// child of their list node.
					first = ReadDynamicObject<Condition>(n, "xml.cfg.cmd.condition");
					break;
				case "second":
					second = ReadDynamicObject<Condition>(n, "xml.cfg.cmd.condition");
					break;
				} // switch
			} // foreach
		} // Read
	} // OR
} // xml.cfg.cmd.condition
