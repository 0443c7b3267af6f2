/*
 * Abstract base for deployments that serializes only deploymentid. Subclasses add their own
 * elements on top of it.
 */
namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	public abstract class Deployment : XmlMarshaller
	{
		public int deploymentid = 0;

		public override void Write(TextWriter _1)
		{
			Write(_1, "deploymentid", deploymentid);
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "deploymentid":
					deploymentid = ReadInt(_2);
					break;
				}
			}
		}
	}
}
