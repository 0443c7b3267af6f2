/*
 * Holds one point of a PathCurve: a float time plus position, rotation, scale and in and out
 * tangents, each a Vector3 from this namespace. Write and Read use the same six element names.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.pathfly
{
	public class PathNode : XmlMarshaller
	{
		public float time = 0;
		/// <summary>
		/// These Vector3 fields are class references that stay null until their element is read, so
		/// a node with no position element has a null position.
		/// </summary>
		public Vector3 position;
		public Vector3 rotation;
		public Vector3 localscale;
		public Vector3 intangent;
		public Vector3 outtangent;
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"time", time);
			XmlMarshaller.Write(_1,"position", position);
			XmlMarshaller.Write(_1,"rotation", rotation);
			XmlMarshaller.Write(_1,"localscale", localscale);
			XmlMarshaller.Write(_1,"intangent", intangent);
			XmlMarshaller.Write(_1,"outtangent", outtangent);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "time": 
						// time stays 0 when its element is absent.
						time = XmlMarshaller.ReadFloat(_1);
						break;
					
					case "position": 
						position = XmlMarshaller.ReadObject<Vector3>(_1, "xml.cfg.pathfly.Vector3");
						break;
					
					case "rotation": 
						rotation = XmlMarshaller.ReadObject<Vector3>(_1, "xml.cfg.pathfly.Vector3");
						break;
					
					case "localscale": 
						localscale = XmlMarshaller.ReadObject<Vector3>(_1, "xml.cfg.pathfly.Vector3");
						break;
					
					case "intangent": 
						intangent = XmlMarshaller.ReadObject<Vector3>(_1, "xml.cfg.pathfly.Vector3");
						break;
					
					case "outtangent": 
						outtangent = XmlMarshaller.ReadObject<Vector3>(_1, "xml.cfg.pathfly.Vector3");
						break;
					
					default: break;
				}
			}
		}
	}
	
}
