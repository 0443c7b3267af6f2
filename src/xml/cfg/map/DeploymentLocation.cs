namespace xml.cfg.map
{
	using System.Xml;
	using System.IO;

	/// <summary>
	/// Abstract base that writes nothing and reads no elements; the empty switch skips every child.
	/// </summary>
	public abstract class DeploymentLocation : XmlMarshaller
	{
		public override void Write(TextWriter _1)
		{
		}

		public override void Read(XmlNode _1)
		{
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				}
			}
		}
	}
}
