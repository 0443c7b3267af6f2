/*
 * Holds a float list of coordinates plus a float distance, both read from named children and
 * written after the base output.
 */
using System.Collections.Generic;
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
	// 进入指定区域
	public class EnterRegion : Condition
	{
		// 坐标(x,y,z)
		public readonly List<float> coordinate = new List<float>();

		// 范围(客户端处理得比较好的话可以放在common中)
		public float distance = 0f;

		public override void Write(TextWriter w)
		{
			base.Write(w);
			Write(w, "coordinate", coordinate);
			Write(w, "distance", distance);
		}

		public override void Read(XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "coordinate":
					// Appends one float per child with no count check, so the list length follows
					// the data rather than a fixed three. Repeated reads accumulate.
					GetChilds(n).ForEach(c => coordinate.Add(ReadFloat(c)));
					break;
				case "distance":
					distance = ReadFloat(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // EnterRegion
} // xml.cfg.cmd.condition
