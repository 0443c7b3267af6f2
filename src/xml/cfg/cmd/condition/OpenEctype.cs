/*
 * Holds one int ectypeid, read from an ectypeid child and written after the base output. Other
 * children are ignored.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 副本开启
	public class OpenEctype : Condition
	{
		public int ectypeid = 0;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "ectypeid", ectypeid);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "ectypeid":
					ectypeid = ReadInt(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // OpenEctype
} // xml.cfg.cmd.condition
