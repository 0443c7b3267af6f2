/*
 * Holds one help entry, a title and a content string, each stored as its own child element.
 */
namespace xml.cfg.modulehelpinfo
{
	using System.Xml;
	using System.IO;

	public class HelpInfo : XmlMarshaller
	{
		public string title = "";
		public string content = "";

		public override void Write(TextWriter _1)
		{
			Write(_1, "title", title);
			Write(_1, "content", content);
		}

		public override void Read(XmlNode _1)
		{
			// A missing element leaves its field as an empty string, and unknown elements are
			// skipped.
			foreach(XmlNode _2 in GetChilds(_1))
			{
				switch(_2.Name)
				{
				case "title":
					title = ReadString(_2);
					break;
				case "content":
					content = ReadString(_2);
					break;
				}
			}
		}
	}
}
