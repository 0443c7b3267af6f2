/*
 * Holds four floats, x, y, z and w, which Write emits as XML elements in that order. Read matches
 * children by name, so their order in the XML is free, and any missing component stays 0f.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ui{
	public class Vector4 : XmlMarshaller{
		public float x = 0f;
		public float y = 0f;
		public float z = 0f;
		public float w = 0f;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "x", x);
			XmlMarshaller.Write(_1, "y", y);
			XmlMarshaller.Write(_1, "z", z);
			XmlMarshaller.Write(_1, "w", w);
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
					case "w":
						w = XmlMarshaller.ReadFloat(_2);
						break;
				} 
			} 
		} 
	} 
} 
