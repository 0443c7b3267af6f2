/*
 * Describes a box by its min and max x, y, z bounds and a worldmapid, marshalled to and from XML
 * by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class LocationRangeData : XmlMarshaller{
		/// <summary>
		/// Read takes each bound as given. Nothing checks that a min is not above its max, so for
		/// example minx 5 with maxx 2 loads unchanged.
		/// </summary>
		public float minx = 0f;
		public float miny = 0f;
		public float minz = 0f;
		public float maxx = 0f;
		public float maxy = 0f;
		public float maxz = 0f;
		public int worldmapid = 0;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "minx",minx);
			XmlMarshaller.Write(_1, "miny",miny);
			XmlMarshaller.Write(_1, "minz",minz);
			XmlMarshaller.Write(_1, "maxx",maxx);
			XmlMarshaller.Write(_1, "maxy",maxy);
			XmlMarshaller.Write(_1, "maxz",maxz);
			XmlMarshaller.Write(_1, "worldmapid",worldmapid);
		} 
		public override void Read(XmlNode _1){
			// Unknown children are ignored and missing bounds remain 0f.
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "minx":
						minx = XmlMarshaller.ReadFloat(_2);
						break;
					case "miny":
						miny = XmlMarshaller.ReadFloat(_2);
						break;
					case "minz":
						minz = XmlMarshaller.ReadFloat(_2);
						break;
					case "maxx":
						maxx = XmlMarshaller.ReadFloat(_2);
						break;
					case "maxy":
						maxy = XmlMarshaller.ReadFloat(_2);
						break;
					case "maxz":
						maxz = XmlMarshaller.ReadFloat(_2);
						break;
					case "worldmapid":
						worldmapid = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
