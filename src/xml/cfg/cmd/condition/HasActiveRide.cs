/*
 * Holds one bool has, read with ReadBool from a has child and written after the base output. A
 * missing child leaves false.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 是否有激活的坐骑
	public class HasActiveRide : Condition
	{
		// 是否可以激活
		public bool has = false;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "has", has);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "has":
					has = ReadBool(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // HasActiveRide
} // xml.cfg.cmd.condition
