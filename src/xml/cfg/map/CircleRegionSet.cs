/*
 * Groups IndexedCircleRegion entries under an integer id. Write emits the id and then a "regions"
 * list element, and Read rebuilds both from their named children.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class CircleRegionSet : XmlMarshaller
	{
		public int id = 0;
		public readonly List<IndexedCircleRegion> regions = new List<IndexedCircleRegion>();

		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write<IndexedCircleRegion>(_1, "regions", regions);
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
				case "regions":
					// Every child of "regions" is read as an IndexedCircleRegion and appended in
					// XML order. The list is not cleared first, so a second Read adds to it.
					GetChilds(_2).ForEach(_3=>regions.Add(ReadObject<IndexedCircleRegion>(_3, "xml.cfg.map.IndexedCircleRegion")));
					break;
				}
			}
		}
	}
}
