/*
 * Binds an id to one PathCurve. Read parses the path element with ReadObject, and path stays null
 * when that element is absent.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pathfly
{
	public class Paths : XmlMarshaller
	{
		public int id = 0;
		public PathCurve path;
		
		public override void Write(TextWriter _1)
		{
			// id is written before path, matching the declaration order.
			XmlMarshaller.Write(_1,"id", id);
			XmlMarshaller.Write(_1,"path", path);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "id": 
						id = XmlMarshaller.ReadInt(_1);
						break;
					
					case "path": 
						path = XmlMarshaller.ReadObject<PathCurve>(_1, "xml.cfg.pathfly.PathCurve");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
