/*
 * Stores a Bezier curve as an ordered list of BeizerVertex entries. Write puts them all under one
 * "vertices" element, and Read turns each child of that element back into a vertex.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class BezierCurve : XmlMarshaller
	{
		public readonly List<BeizerVertex> vertices = new List<BeizerVertex>();

		public override void Write(TextWriter _1)
		{
			Write<BeizerVertex>(_1, "vertices", vertices);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "vertices":
					// Each child is appended, so vertices keep their XML order. The list is never
					// cleared, so reading twice into one instance appends a second copy.
					GetChilds(_2).ForEach(_3=>vertices.Add(ReadObject<BeizerVertex>(_3, "xml.cfg.map.BeizerVertex")));
					break;
				}
			}
		}
	}
}
