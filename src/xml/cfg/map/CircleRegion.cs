/*
 * Describes a circle by a Vector3 center and a float radius, written and read as two named child
 * elements.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	public class CircleRegion : XmlMarshaller
	{
		public Vector3 center;
		public float radius = 0;

		public override void Write(TextWriter _1)
		{
			Write(_1, "center", center);
			Write(_1, "radius", radius);
		}

		public override void Read(XmlNode _1)
		{
			// Elements are matched by name in any order. A missing radius stays 0, and a missing
			// center keeps the field's default.
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "center":
					center = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3");
					break;
				case "radius":
					radius = ReadFloat(_2);
					break;
				}
			}
		}
	}
}
