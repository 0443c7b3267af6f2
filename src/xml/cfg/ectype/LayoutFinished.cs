/*
 * Serializes an Action that carries a single layout id, flayoutid, after the base Action fields;
 * flayoutid stays 0 if its element is missing.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.ectype
{
	public class LayoutFinished : Action
	{
		public int flayoutid = 0;

		public override void Write (System.IO.TextWriter _1)
		{
			base.Write(_1);
			Write(_1, "flayoutid", flayoutid);
		}

		public override void Read (XmlNode _1)
		{
			base.Read(_1);
			foreach (XmlNode _2 in GetChilds(_1)) {
				switch (_2.Name) {
				case "flayoutid":
					this.flayoutid = ReadInt(_2);
					break;
				}
			}
		}
	}
}
