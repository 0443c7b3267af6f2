/*
 * A three-float vector stored as a class, written as x, y and z children and read back by name,
 * with 0 for any component missing from the XML.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pathfly
{
	public class Vector3 : XmlMarshaller
	{
		public float x = 0;
		public float y = 0;
		public float z = 0;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"x", x);
			XmlMarshaller.Write(_1,"y", y);
			XmlMarshaller.Write(_1,"z", z);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "x": 
						// Components may appear in any order because each is matched by its
						// element name.
						x = XmlMarshaller.ReadFloat(_1);
						break;
					
					case "y": 
						y = XmlMarshaller.ReadFloat(_1);
						break;
					
					case "z": 
						z = XmlMarshaller.ReadFloat(_1);
						break;
					
					default: break;
				}
			}
		}
	}
	
}
