/*
 * Describes one curve: a mode, speed settings, three vary flags and an ordered list of PathNode.
 * Write emits the scalars and then the node list, and Read parses each PathNode with ReadObject in
 * document order.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.pathfly
{
	public class PathCurve : XmlMarshaller
	{
		public string mode = "";
		public bool constspeed = false;
		/// <summary>
		/// Read as a float; stays 0 when its element is absent.
		/// </summary>
		public float speed = 0;
		public bool positionvary = false;
		public bool rotationvary = false;
		public bool scalevary = false;
		/// <summary>
		/// The list is readonly and Read only appends to it, so reading into the same instance
		/// twice doubles its nodes instead of replacing them.
		/// </summary>
		public readonly List<PathNode> nodes = new List<PathNode>();
		
		public override void Write(TextWriter _1)
		{
			XmlMarshaller.Write(_1,"mode", mode);
			XmlMarshaller.Write(_1,"constspeed", constspeed);
			XmlMarshaller.Write(_1,"speed", speed);
			XmlMarshaller.Write(_1,"positionvary", positionvary);
			XmlMarshaller.Write(_1,"rotationvary", rotationvary);
			XmlMarshaller.Write(_1,"scalevary", scalevary);
			XmlMarshaller.Write(_1,"nodes", nodes);
		}
		
		public override void Read(XmlNode _0)
		{
			foreach(XmlNode _1 in XmlMarshaller.GetChilds(_0))
			{
				string __0 = _1.Name;
				switch (__0)
				{
					case "mode": 
						mode = XmlMarshaller.ReadString(_1);
						break;
					
					case "constspeed": 
						constspeed = XmlMarshaller.ReadBool(_1);
						break;
					
					case "speed": 
						speed = XmlMarshaller.ReadFloat(_1);
						break;
					
					case "positionvary": 
						positionvary = XmlMarshaller.ReadBool(_1);
						break;
					
					case "rotationvary": 
						rotationvary = XmlMarshaller.ReadBool(_1);
						break;
					
					case "scalevary": 
						scalevary = XmlMarshaller.ReadBool(_1);
						break;
					
					// Each child of the nodes element becomes one PathNode; the lambda does not
					// look at the child's name.
					case "nodes": XmlMarshaller.GetChilds(_1).ForEach(_2 => 
						nodes.Add(XmlMarshaller.ReadObject<PathNode>(_2, "xml.cfg.pathfly.PathNode")));
						break;
					
					default: break;
				}
			}
		}
	}
	
}
