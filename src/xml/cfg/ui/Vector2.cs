/*
 * Holds two floats, x and y, marshalled as XML elements. Read sets them by name and leaves 0f for
 * any that are missing.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ui{
	public class Vector2 : XmlMarshaller{
		public float x = 0f;
		public float y = 0f;
		public override void Write(TextWriter _1){
			XmlMarshaller.Write(_1, "x", x);
			XmlMarshaller.Write(_1, "y", y);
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
				} 
			} 
		} 
	} 
} 
