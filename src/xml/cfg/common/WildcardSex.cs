/*
 * Maps an int id to two strings, male and female. It derives directly from XmlMarshaller, so Write
 * and Read make no base call.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	// 性别万能配
	public class WildcardSex : XmlMarshaller
	{
		// ID
		public int id = 0;

		public string male = "";

		public string female = "";

		public override void Write(TextWriter w)
		{
			Write(w, "id", id);
			Write(w, "male", male);
			Write(w, "female", female);
		}

		public override void Read(XmlNode xmlNode)
		{
			// Any field whose child is absent keeps its default, 0 or the empty string.
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "id":
					id = ReadInt(n);
					break;
				case "male":
					male = ReadString(n);
					break;
				case "female":
					female = ReadString(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // WildcardSex
} // xml.cfg.common
