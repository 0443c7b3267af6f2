/*
 * Holds one Bezier curve vertex as three Vector3 values, a position and two control points, and
 * turns them into XML child elements and back, one element per field.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	public class BeizerVertex : XmlMarshaller
	{
		public Vector3 position;
		public Vector3 leftctrl;
		public Vector3 rightctrl;

		public override void Write(TextWriter _1)
		{
			Write(_1, "position", position);
			Write(_1, "leftctrl", leftctrl);
			Write(_1, "rightctrl", rightctrl);
		}

		public override void Read(XmlNode _1)
		{
			// Children are matched by element name, so their order in the XML does not matter.
			// Unknown names are skipped, and a repeated name overwrites the earlier value.
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "position":
					position = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3");
					break;
				case "leftctrl":
					leftctrl = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3");
					break;
				case "rightctrl":
					rightctrl = ReadObject<Vector3>(_2, "xml.cfg.map.Vector3");
					break;
				}
			}
		}
	}
}
