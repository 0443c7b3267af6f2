/*
 * Stores a point as float x, y, z plus a worldmapid, marshalled as four XML elements. CallNpcInfo
 * and FinishSpecialEventData load it through ReadObject. Any value absent from the XML stays 0, so
 * an empty element reads as 0, 0, 0 on worldmapid 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.task{
	public class LocationPointData : XmlMarshaller{
		public float x = 0f;
		public float y = 0f;
		public float z = 0f;
		public int worldmapid = 0;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "x",x);
			XmlMarshaller.Write(_1, "y",y);
			XmlMarshaller.Write(_1, "z",z);
			XmlMarshaller.Write(_1, "worldmapid",worldmapid);
		} 
		public override void Read(XmlNode _1){
			foreach(var _2 in XmlMarshaller.GetChilds(_1)){
				switch(_2.Name){
					case "x":
						x = XmlMarshaller.ReadFloat(_2);
						break;
					case "y":
						y = XmlMarshaller.ReadFloat(_2);
						break;
					case "z":
						z = XmlMarshaller.ReadFloat(_2);
						break;
					case "worldmapid":
						worldmapid = XmlMarshaller.ReadInt(_2);
						break;
				} 
			} 
		} 
	} 
}
