/*
 * Pairs an integer id with a list of Deployment entries. Because Deployment is abstract, each
 * entry's concrete type has to be resolved when the XML is read.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;
	using System.Collections.Generic;

	public class Controller : XmlMarshaller
	{
		public int id = 0;
		public readonly List<Deployment> deployments = new List<Deployment>();

		public override void Write(TextWriter _1)
		{
			Write(_1, "id", id);
			Write<Deployment>(_1, "deployments", deployments);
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
				case "deployments":
					// ReadDynamicObject is given only the namespace, not a concrete type name,
					// because Deployment is abstract. Each entry is appended in XML order.
					GetChilds(_2).ForEach(_3=>deployments.Add(ReadDynamicObject<Deployment>(_3, "xml.cfg.map")));
					break;
				}
			}
		}
	}
}
