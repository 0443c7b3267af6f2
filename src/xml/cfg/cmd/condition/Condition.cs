/*
 * Base for the condition types. Write emits nothing, and Read walks the children without matching
 * any name, so subclasses supply all fields.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// Condition
	public abstract class Condition : XmlMarshaller
	{
		public override void Write(TextWriter w)
		{
		}

		public override void Read(XmlNode xmlNode)
		{
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				} // switch
			} // foreach
		} // Read
	} // Condition
} // xml.cfg.cmd.condition
