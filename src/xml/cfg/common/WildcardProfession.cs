/*
 * Maps an int id to four string fields and writes them as children in a fixed order. It derives
 * directly from XmlMarshaller, so there is no base call.
 */
using xml;
using System.IO;
using System.Xml;

namespace xml.cfg.common
{
	// 职业万能配
	public class WildcardProfession : XmlMarshaller
	{
		// ID
		public int id = 0;

		public string qingyun = "";

// 天音
		public string tianyin = "";

// 鬼王
		public string guiwang = "";

// 合欢
		public string hehuan = "";

		public override void Write(TextWriter w)
		{
			Write(w, "id", id);
			Write(w, "qingyun", qingyun);
			Write(w, "tianyin", tianyin);
			Write(w, "guiwang", guiwang);
			Write(w, "hehuan", hehuan);
		}

		public override void Read(XmlNode xmlNode)
		{
			// Unknown child names are ignored, and any missing string keeps its empty default.
			foreach(var n in GetChilds(xmlNode)) {
				switch(n.Name) {
				case "id":
					id = ReadInt(n);
					break;
				case "qingyun":
					qingyun = ReadString(n);
					break;
				case "tianyin":
					tianyin = ReadString(n);
					break;
				case "guiwang":
					guiwang = ReadString(n);
					break;
				case "hehuan":
					hehuan = ReadString(n);
					break;
				} // switch
			} // foreach
		} // Read
	} // WildcardProfession
} // xml.cfg.common
