/*
 * Holds a list of IndexedBezierCurve entries under an integer id. Write emits the id and then a
 * "curves" list element, and Read rebuilds both from their named children.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class EctypeCurveSet : XmlMarshaller
	{
		public int id = 0;
		public readonly List<IndexedBezierCurve> curves = new List<IndexedBezierCurve>();

		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write<IndexedBezierCurve>(_1, "curves", curves);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "id":
					id = ReadInt(_2);
					break;
				case "curves":
					// Each child of "curves" is appended in XML order, and the list keeps any
					// entries already present.
					GetChilds(_2).ForEach(_3=>curves.Add(ReadObject<IndexedBezierCurve>(_3, "xml.cfg.map.IndexedBezierCurve")));
					break;
				}
			}
		}
	}
}
